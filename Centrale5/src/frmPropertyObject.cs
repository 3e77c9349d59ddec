/*
 * Edits one map object in a modal dialog. Load reads a general.t_mapobject into the controls, and
 * the user changes size, position, link, panel element and per-state images. When OK passes
 * validation, the result is written into _RamGlobale.MapObject[_index]. The Type string of
 * _MapObject decides which group boxes show, which list fills cmbAgent, how many state-image rows
 * are visible, and how the pipe-separated Img string is parsed and rebuilt. Images picked from the
 * card go through an FTP browse dialog over LAN or cloud, and the picked file is downloaded into
 * _MapObject.File.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Centrale5.Properties;
using globaldef;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
    public partial class frmPropertyObject : Form
    {
        /// <summary>
        /// First argument to every StringheFunct.CercaStringa call in this form; each caption is
        /// then picked by the small index passed alongside it, so changing this value moves every
        /// text lookup at once.
        /// </summary>
        private const int N_GEO_COMPONENTI = 9856;
        /// <summary>
        /// Index into _DatiGlobali.CommSettings whose TipoComm chooses the image path: COMM_SD_LAN
        /// and COMM_SD_CLOUD are the only two TipoComm values acted on, and with any other value
        /// the browse buttons do nothing.
        /// </summary>
        private const int N_COMS_SD_CARD = 4;
        private const int COMM_SD_LAN = 1;
        private const int COMM_SD_CLOUD = 4;

        /// <summary>
        /// _RamGlobale supplies the map list, panel descriptions, terminal tables and the MapObject
        /// array that OK writes into; it is also handed by ref to the browse dialogs.
        /// </summary>
        general.Tag_RAM_Globale _RamGlobale;
        globaldef.globaldatatype _DatiGlobali;
        globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Connection data from the caller, used only by general.VerifySDCard before a LAN browse;
        /// the download itself takes address and credentials from _RamGlobale.SmartLan instead.
        /// </summary>
        private String _IPAddress = "";
        private String _sNomeUtente = "";
        private String _sPassword = "";
        /// <summary>
        /// _MapObject is the object being shown: its Type drives every switch and its File receives
        /// downloaded image bytes, while the edited fields go to _RamGlobale.MapObject[_index].
        /// _index must be a valid slot of that array before OK is pressed; with the default -1 the
        /// write throws.
        /// </summary>
        public general.t_mapobject _MapObject;
        public int _index = -1;
        /// <summary>
        /// Builds the controls first so the fields below can be stored; nothing is read into the
        /// controls here, all filling happens in frmPropertyObject_Load.
        /// </summary>
        public frmPropertyObject(ref general.t_mapobject MapObject, general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, int index, globaldef.globaldatatype.DatiAnagrafici Cliente, string IPAddress, string sNomeUtente, string sPassword)
        {
            InitializeComponent();
            _RamGlobale = RamGlobale;
            _MapObject = MapObject;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _index = index;
            _IPAddress = IPAddress;
            _sNomeUtente = sNomeUtente;
            _sPassword = sPassword;

        }
        /// <summary>
        /// grbLink, grbPanel and grbWebCam sit at the same place in the layout, so each case shows
        /// at most one of them. Any Type not listed leaves the designer visibility untouched.
        /// </summary>
        private void ImpostaForm()
        {
            switch (_MapObject.Type)
            {
                case "0":
                    grbImg.Visible = true;
                    grbLink.Visible = true;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    pnlStatoImg.Visible = false;
                    // Type 0 keeps the single-image controls: the card picker row plus, through
                    // rdbImgEvo, the icon combo; the per-state panel stays hidden.
                    rdbImgSD.Visible = true; txtImg.Visible = true; btnLoadImage.Visible = true;
                    RiempiComboImg(ref cmbImgEvo);
                    RiempiComboMap(ref cmbMappa);
                    break;
                case "1":
                case "2":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    // The agent caption follows the list GestisciCaricamentoCombo loads for the
                    // type: index 100 for types 1, 2 and 8, 101 for 3, 4 and 9, 102 for 5 and 103
                    // for 7.
                    lblAgent.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 100, true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false; txtImg.Visible = false; btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    // Runs after RiempiComboImg; it hides the icon combo just filled and checks
                    // rdbImgSD, which fires rdbImgEvo_CheckedChanged and clears txtImg.Text.
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                case "3":
                case "4":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 101, true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false; txtImg.Visible = false; btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                case "5":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 102, true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false; txtImg.Visible = false; btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                case "6":
                    grbImg.Visible = false;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    // Only the web-cam group shows; no combo is filled, and
                    // GestisciCaricamentoCombo has no case for type 6 either.
                    grbWebCam.Visible = true;
                    break;
                case "7":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 103, true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false; txtImg.Visible = false; btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                case "8":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 100, true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false; txtImg.Visible = false; btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                case "9":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 101, true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false; txtImg.Visible = false; btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
            }
        }
        /// <summary>
        /// Order matters. Captions come first. ImpostaForm then fills cmbImgEvo and cmbMappa, and
        /// GestisciCaricamentoCombo fills cmbAgent. Only after that does StructMapObjectToForm set
        /// Value on those combos, and a value can only select an item that already exists. Setting
        /// rbLinkUrl.Checked there also fires rbLinkUrl_CheckedChanged, which overwrites the
        /// captions ImpostaLingua gave rbLinkUrl and lblLink.
        /// </summary>
        private void frmPropertyObject_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            ImpostaForm();
            GestisciCaricamentoCombo();

            StructMapObjectToForm(_MapObject);
        }
        /// <summary>
        /// Replaces the underscore-prefixed designer captions with texts at indices 104 to 121 and
        /// 156. lblAgent and the nine state labels are not set here; ImpostaForm and
        /// SetPanelImgStatus give them type-dependent texts.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 104, true);
            grbAspetto.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 105, true);
            lblHeight.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 106, true);
            lblWidth.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 107, true);
            lblPosX.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 108, true);
            lblPosY.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 109, true);
            grbImg.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 110, true);
            rdbImgEvo.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 111, true);
            rdbImgSD.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 112, true);
            grbLink.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 113, true);
            lblLink.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 114, true);
            grbPanel.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 115, true);
            grbWebCam.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 116, true);
            lblUrl.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 117, true);
            btnCancel.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 118, true);
            btnOk.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 119, true);
            rdbJpeg.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 120, true);
            rdbMjpeg.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 121, true);

            // This caption and lblLink's are swapped by rbLinkUrl_CheckedChanged each time the
            // checkbox toggles.
            rbLinkUrl.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 156, true);
        }
        /// <summary>
        /// Sets label, path box, delete button and browse button of all nine state rows together.
        /// SetPanelImgStatus calls it with false to start from a blank panel, and with true for
        /// type 8 before hiding row 9 again.
        /// </summary>
        public void ImpostaVisibilitaOBJ(bool visibile)
        {
            lblStato1.Visible = visibile;
            lblStato2.Visible = visibile;
            lblStato3.Visible = visibile;
            lblStato4.Visible = visibile;
            lblStato5.Visible = visibile;
            lblStato6.Visible = visibile;
            lblStato7.Visible = visibile;
            lblStato8.Visible = visibile;
            lblStato9.Visible = visibile;

            txtImgStato1.Visible = visibile;
            txtImgStato2.Visible = visibile;
            txtImgStato3.Visible = visibile;
            txtImgStato4.Visible = visibile;
            txtImgStato5.Visible = visibile;
            txtImgStato6.Visible = visibile;
            txtImgStato7.Visible = visibile;
            txtImgStato8.Visible = visibile;
            txtImgStato9.Visible = visibile;

            btnDelStato1.Visible = visibile;
            btnDelStato2.Visible = visibile;
            btnDelStato3.Visible = visibile;
            btnDelStato4.Visible = visibile;
            btnDelStato5.Visible = visibile;
            btnDelStato6.Visible = visibile;
            btnDelStato7.Visible = visibile;
            btnDelStato8.Visible = visibile;
            btnDelStato9.Visible = visibile;

            btnSetStataB1.Visible = visibile;
            btnSetStataB2.Visible = visibile;
            btnSetStataB3.Visible = visibile;
            btnSetStataB4.Visible = visibile;
            btnSetStataB5.Visible = visibile;
            btnSetStataB6.Visible = visibile;
            btnSetStataB7.Visible = visibile;
            btnSetStataB8.Visible = visibile;
            btnSetStataB9.Visible = visibile;
        }
        /// <summary>
        /// Each case shows exactly as many rows as FormToStructMapObject saves for that type: 4 for
        /// types 1 and 3, 5 for type 2, 2 for types 4, 5 and 7, 8 for type 8 and 6 for type 9. Keep
        /// the two methods in step when changing either.
        /// </summary>
        private void SetPanelImgStatus(string p)
        {
            // Hides the icon choice so state images come only from the per-row browse buttons;
            // checking rdbImgSD fires rdbImgEvo_CheckedChanged, which disables cmbImgEvo, enables
            // btnLoadImage and clears txtImg.Text.
            rdbImgEvo.Visible = false;
            cmbImgEvo.Visible = false;
            pcbEvo.Visible = false;
            rdbImgSD.Checked = true;
            ImpostaVisibilitaOBJ(false);
            switch (p)
            {
                case "1":
                    lblStato1.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 122, true);
                    lblStato2.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 123, true);
                    lblStato3.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 124, true);
                    lblStato4.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 148, true);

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
                // Type 3 uses the first three captions of type 1 in reverse order (124, 123, 122),
                // so row 1 of a type-3 element carries the text type 1 puts on row 3.
                case "3":
                    lblStato1.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 124, true);
                    lblStato2.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 123, true);
                    lblStato3.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 122, true);
                    lblStato4.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 148, true);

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
                case "2":
                    lblStato1.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 126, true);
                    lblStato2.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 127, true);
                    lblStato3.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 128, true);
                    lblStato4.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 129, true);
                    lblStato5.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 149, true);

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
                case "4":
                    lblStato1.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 130, true);
                    lblStato2.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 131, true);
                    // Rows 3 and 4 get empty captions; ImpostaVisibilitaOBJ(false) above has
                    // already hidden them.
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
                case "5":
                    lblStato1.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 132, true);
                    lblStato2.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 133, true);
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
                case "7":
                    lblStato1.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 134, true);
                    lblStato2.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 135, true);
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
                case "8":
                    lblStato1.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 122, true);
                    lblStato2.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 123, true);
                    lblStato3.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 124, true);
                    lblStato4.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 148, true);
                    lblStato5.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 152, true);
                    lblStato6.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 153, true);
                    lblStato7.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 154, true);
                    lblStato8.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 155, true);

                    // Shows all nine rows, and the lines below hide row 9 again, so type 8 ends
                    // with rows 1 to 8 visible.
                    ImpostaVisibilitaOBJ(true);

                    lblStato9.Text = "";
                    lblStato9.Visible = false;

                    txtImgStato9.Visible = false;

                    btnDelStato9.Visible = false;

                    btnSetStataB9.Visible = false;
                    break;
                case "9":
                    lblStato1.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 124, true);
                    lblStato2.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 123, true);
                    lblStato3.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 122, true);
                    lblStato4.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 148, true);
                    lblStato5.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 150, true);
                    lblStato6.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 151, true);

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
        /// Reverses SetMpegToStruct: a stored URL carrying the "|mjpeg" marker selects rdbMjpeg and
        /// loses the marker, anything else selects rdbJpeg. Example: "cam1|mjpeg" comes back as
        /// "cam1" with Mjpeg checked. Replace removes every occurrence of the marker, not only a
        /// trailing one.
        /// </summary>
        public void SetMjpeg(ref string url)
        {

            if (url.Contains("|mjpeg"))
            {
                url = url.Replace("|mjpeg", "");
                rdbMjpeg.Checked = true;
            }
            else
                rdbJpeg.Checked = true;
        }
        /// <summary>
        /// Fills the controls from MapObj but switches on _MapObject.Type. Any exception is
        /// swallowed by the empty catch, such as a null Img or a size outside the up-down ranges.
        /// Controls already set keep their values and the rest keep designer defaults.
        /// </summary>
        private void StructMapObjectToForm(general.t_mapobject MapObj)
        {
            try
            {
                switch (_MapObject.Type)
                {


                    // A non-blank sLink means the object opens a URL: the checkbox goes on, which
                    // through rbLinkUrl_CheckedChanged shows txtUrl_Link in place of cmbMappa. A
                    // null or blank sLink instead selects the cmbMappa item whose value equals
                    // Link.
                    case "0":   //mappa a mappa
                        if (MapObj.sLink != null)
                        {
                            if (MapObj.sLink.Trim() == "")
                            {
                                rbLinkUrl.Checked = false;
                                cmbMappa.Value = MapObj.Link;
                            }
                            else
                            {
                                rbLinkUrl.Checked = true;
                                txtUrl_Link.Text = MapObj.sLink.Trim();
                            }
                        }
                        else
                        {
                            rbLinkUrl.Checked = false;
                            cmbMappa.Value = MapObj.Link;
                        }

                        // The icon prefix selects the SmartLan option, whose change handler picks
                        // the first icon. The custom prefix selects the card option, whose handler
                        // clears txtImg.Text. A path with neither prefix leaves both radios as
                        // they were.
                        if (MapObj.Img.Contains("/img/maps/icon/"))
                        {
                            rdbImgEvo.Checked = true;

                        }
                        else if (MapObj.Img.Contains("/img/maps/custom/"))
                        {
                            rdbImgSD.Checked = true;
                        }

                        // These assignments follow the radio changes so they overwrite what the
                        // change handlers put into txtImg. Tag keeps the full path that
                        // FormToStructMapObject saves. Text drops the custom prefix, so
                        // "/img/maps/custom/a.png" shows as "a.png". An icon path matches one of
                        // the five items cmbImgEvo holds.
                        txtImg.Tag = MapObj.Img;
                        txtImg.Text = txtImg.Tag.ToString().Replace("/img/maps/custom/", "");
                        cmbImgEvo.Value = txtImg.Tag.ToString();
                        break;

                    case "2":   //partizioni
                        // Img holds one entry per state separated by '|', with "*" for a state
                        // without image; removing the asterisks turns those back into empty boxes.
                        // Type 2 reads five entries in order. Example: "a.png|*|b.png|*|*" fills
                        // row 1 with a.png, row 3 with b.png and leaves the others empty.
                        string[] Stati = MapObj.Img.ToString().Split('|');
                        if (Stati.Length > 0)
                        {
                            txtImgStato1.Text = Stati[0].Replace("*", "");
                            if (Stati.Length > 1)
                                txtImgStato2.Text = Stati[1].Replace("*", "");
                            if (Stati.Length > 2)
                                txtImgStato3.Text = Stati[2].Replace("*", "");
                            if (Stati.Length > 3)
                                txtImgStato4.Text = Stati[3].Replace("*", "");
                            if (Stati.Length > 4)
                                txtImgStato5.Text = Stati[4].Replace("*", "");
                        }
                        // Selects the cmbAgent item whose value equals the stored Agent, from the
                        // list GestisciCaricamentoCombo has just loaded.
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "1":   //zone
                        // Type 1 stores five entries but shows four rows: entry 3 is a copy
                        // written by FormToStructMapObject and is skipped, so row 4 reads entry 4.
                        // Example: "a|b|c|c|d" gives rows a, b, c, d.
                        Stati = MapObj.Img.ToString().Split('|');
                        if (Stati.Length > 0)
                        {
                            txtImgStato1.Text = Stati[0].Replace("*", "");
                            if (Stati.Length > 1)
                                txtImgStato2.Text = Stati[1].Replace("*", "");
                            if (Stati.Length > 2)
                                txtImgStato3.Text = Stati[2].Replace("*", "");
                            if (Stati.Length > 4)
                                txtImgStato4.Text = Stati[4].Replace("*", "");
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "3":   //uscite bistabili
                        // Same five-entry layout as type 1; here entry 3 holds a copy of row 1 and
                        // is skipped on reading.
                        Stati = MapObj.Img.ToString().Split('|');
                        if (Stati.Length > 0)
                        {
                            txtImgStato1.Text = Stati[0].Replace("*", "");
                            if (Stati.Length > 1)
                                txtImgStato2.Text = Stati[1].Replace("*", "");
                            if (Stati.Length > 2)
                                txtImgStato3.Text = Stati[2].Replace("*", "");
                            if (Stati.Length > 4)
                                txtImgStato4.Text = Stati[4].Replace("*", "");
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "4":   //uscite monostabili
                    case "5":   //uscite fisse
                        // Types 4, 5 and 7 read two entries, matching the two rows
                        // SetPanelImgStatus shows for them.
                        Stati = MapObj.Img.ToString().Split('|');
                        if (Stati.Length > 0)
                        {
                            txtImgStato1.Text = Stati[0].Replace("*", "");
                            if (Stati.Length > 1)
                                txtImgStato2.Text = Stati[1].Replace("*", "");
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "6":       //Web Cam
                        // Only the web-cam URL lives in Img; SetMjpeg strips the stream-type
                        // marker before the text box shows it.
                        SetMjpeg(ref MapObj.Img);
                        txtUrl.Text = MapObj.Img;
                        break;
                    case "7":       //Scenari
                        Stati = MapObj.Img.ToString().Split('|');

                        if (Stati.Length > 0)
                        {
                            txtImgStato1.Text = Stati[0].Replace("*", "");
                            if (Stati.Length > 1)
                                txtImgStato2.Text = Stati[1].Replace("*", "");
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "8":       //Gruppi
                        // Type 8 stores nine entries for eight rows: entry 3 repeats row 3 and is
                        // skipped, so rows 4 to 8 read entries 4 to 8.
                        Stati = MapObj.Img.ToString().Split('|');
                        if (Stati.Length > 0)
                        {
                            txtImgStato1.Text = Stati[0].Replace("*", "");
                            if (Stati.Length > 1)
                                txtImgStato2.Text = Stati[1].Replace("*", "");
                            if (Stati.Length > 2)
                                txtImgStato3.Text = Stati[2].Replace("*", "");
                            if (Stati.Length > 4)
                                txtImgStato4.Text = Stati[4].Replace("*", "");
                            if (Stati.Length > 5)
                                txtImgStato5.Text = Stati[5].Replace("*", "");
                            if (Stati.Length > 6)
                                txtImgStato6.Text = Stati[6].Replace("*", "");
                            if (Stati.Length > 7)
                                txtImgStato7.Text = Stati[7].Replace("*", "");
                            if (Stati.Length > 8)
                                txtImgStato8.Text = Stati[8].Replace("*", "");

                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "9":       //tapparelle
                        // Type 9 stores seven entries for six rows: entry 3 repeats row 1 and is
                        // skipped, and rows 4 to 6 read entries 4 to 6.
                        Stati = MapObj.Img.ToString().Split('|');
                        if (Stati.Length > 0)
                        {
                            txtImgStato1.Text = Stati[0].Replace("*", "");
                            if (Stati.Length > 1)
                                txtImgStato2.Text = Stati[1].Replace("*", "");
                            if (Stati.Length > 2)
                                txtImgStato3.Text = Stati[2].Replace("*", "");
                            if (Stati.Length > 4)
                                txtImgStato4.Text = Stati[4].Replace("*", "");
                            if (Stati.Length > 5)
                                txtImgStato5.Text = Stati[5].Replace("*", "");
                            if (Stati.Length > 6)
                                txtImgStato6.Text = Stati[6].Replace("*", "");
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                }

                // The designer limits are 48 to 480 for nudH, 48 to 800 for nudW, 0 to 800 for
                // nudX and 0 to 480 for nudY. A value outside them throws, is caught below, and
                // leaves the remaining boxes at their defaults. Negative positions are lifted to 0
                // first so they never throw.
                nudH.Value = Convert.ToDecimal(MapObj.SizeH);
                nudW.Value = Convert.ToDecimal(MapObj.SizeW);
                if (MapObj.PosX < 0) MapObj.PosX = 0;
                nudX.Value = Convert.ToDecimal(MapObj.PosX);
                if (MapObj.PosY < 0) MapObj.PosY = 0;
                nudY.Value = Convert.ToDecimal(MapObj.PosY);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Appends "|mjpeg" when the Mjpeg radio is checked and otherwise returns the URL
        /// unchanged; "cam1" saved as Mjpeg becomes "cam1|mjpeg", which SetMjpeg reads back as
        /// "cam1".
        /// </summary>
        public string SetMpegToStruct(string url)
        {
            string url_mpeg = "";
            if (rdbMjpeg.Checked)
                url_mpeg = url + "|mjpeg";
            else
                url_mpeg = url;

            return url_mpeg;
        }
        /// <summary>
        /// Writes into the element passed by ref, which btnOk_Click makes
        /// _RamGlobale.MapObject[_index], while the layout still follows _MapObject.Type. Img is
        /// cleared first, so a type whose state boxes are all empty saves an empty Img rather than
        /// a row of asterisks.
        /// </summary>
        private void FormToStructMapObject(ref general.t_mapobject MapObj)
        {
            MapObj.SizeH = Convert.ToInt32(nudH.Value);
            MapObj.SizeW = Convert.ToInt32(nudW.Value);
            MapObj.PosX = Convert.ToInt32(nudX.Value);
            MapObj.PosY = Convert.ToInt32(nudY.Value);
            MapObj.Img = "";
            switch (_MapObject.Type)
            {
                case "0":   //mappa a mappa

                    // URL mode stores -1 in Link and the trimmed URL in sLink; map mode stores the
                    // selected map index and an empty sLink.
                    if (rbLinkUrl.Checked)
                    {
                        MapObj.Link = -1;
                        MapObj.sLink = txtUrl_Link.Text.Trim();
                    }
                    else
                    {
                        // cmbMappa values are decimals from RiempiComboMap; going through ToString
                        // and ToInt32 turns 2m into 2 and the leading entry into -1. With no
                        // selection Link keeps its previous value.
                        if (cmbMappa.Value != null)
                            MapObj.Link = Convert.ToInt32((cmbMappa.Value).ToString());
                        MapObj.sLink = "";

                    }
                    // Tag, not Text, holds the full path: the icon path for a built-in icon, the
                    // /img/maps/custom path for a card file.
                    if (txtImg.Tag != null)
                        MapObj.Img = txtImg.Tag.ToString().Trim();
                    break;
                case "2":   //partizioni
                    // cmbAgent values are the ints CaricaCombo added, -1 for the leading entry;
                    // with no selection the previous Agent is kept.
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32((cmbAgent.Value).ToString());
                    // Each empty box becomes "*" so every state keeps its position, and the last
                    // entry gets no trailing '|'. Example with only row 2 set to b.png:
                    // "*|b.png|*|*|*".
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "" || txtImgStato5.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato2.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato3.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato4.Text + "|";
                        if (txtImgStato5.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += txtImgStato5.Text;
                    }

                    break;
                case "1":   //zone
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32((cmbAgent.Value).ToString());
                    // Row 3 is written twice, giving five entries for four rows, and
                    // StructMapObjectToForm skips entry 3 to match. Example: rows a, b, c and an
                    // empty row 4 give "a|b|c|c|*".
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato2.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|*|";
                        else
                            MapObj.Img += txtImgStato3.Text + "|" + txtImgStato3.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += txtImgStato4.Text;
                    }
                    break;
                case "3":   //uscite bistabili
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32((cmbAgent.Value).ToString());
                    // Here entry 3 repeats row 1 rather than row 3. Example: rows a, b, c, d give
                    // "a|b|c|a|d", and loading reads a, b, c from entries 0 to 2 and d from entry
                    // 4.
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato2.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato3.Text + "|";
                        if (txtImgStato1.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato1.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += txtImgStato4.Text;
                    }


                    break;
                case "5":   //Uscite fisse
                case "4":   //Uscite Monostabili
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32((cmbAgent.Value).ToString());
                    // Two entries, rows 1 and 2, joined by a single '|'; with both boxes empty Img
                    // stays empty.
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = txtImgStato1.Text + "|";
                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += txtImgStato2.Text;
                    }
                    break;
                case "6":           //Web Cam
                    // A non-empty URL is saved with the Mjpeg marker when that radio is checked;
                    // with an empty URL, Img takes txtImg.Text instead.
                    if (txtUrl.Text != "")
                    {
                        MapObj.Img = SetMpegToStruct(txtUrl.Text);
                    }
                    else
                    {
                        MapObj.Img = txtImg.Text;
                    }
                    break;
                case "7":           //Scenari
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32((cmbAgent.Value).ToString());
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = txtImgStato1.Text + "|";
                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += txtImgStato2.Text;
                    }
                    break;
                case "8":           //Gruppi
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32((cmbAgent.Value).ToString());
                    // Nine entries for eight rows, with row 3 written at positions 2 and 3.
                    // Example: only row 8 set to h gives "*|*|*|*|*|*|*|*|h".
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "" || txtImgStato5.Text != "" || txtImgStato6.Text != "" || txtImgStato7.Text != "" || txtImgStato8.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato2.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato3.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato3.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato4.Text + "|";
                        if (txtImgStato5.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato5.Text + "|";
                        if (txtImgStato6.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato6.Text + "|";
                        if (txtImgStato7.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato7.Text + "|";
                        if (txtImgStato8.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += txtImgStato8.Text;

                    }
                    break;
                case "9":           //Tapparele
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32((cmbAgent.Value).ToString());
                    // Seven entries for six rows, with row 1 repeated at position 3, so rows 4 to
                    // 6 land at positions 4 to 6 where StructMapObjectToForm reads them.
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "" || txtImgStato5.Text != "" || txtImgStato6.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato2.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato3.Text + "|";
                        if (txtImgStato1.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato1.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato4.Text + "|";
                        if (txtImgStato5.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato5.Text + "|";
                        if (txtImgStato6.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += txtImgStato6.Text;
                    }
                    break;
            }
        }
        /// <summary>
        /// Adds the five built-in navigation icons. Their DataValue paths are the same strings
        /// impostaImgNavFisse maps to imageListEvo images 0 to 4, and their captions come from
        /// indices 136 to 140. Items are added without clearing the list; ImpostaForm calls this
        /// once per load.
        /// </summary>
        private void RiempiComboImg(ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb)
        {

            cmb.AutoSize = true;
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            for (int i = 0; i < 5; i++)
            {
                Infragistics.Win.ValueListItem item = new Infragistics.Win.ValueListItem();
                if (i == 0)
                    item.DataValue = "/img/maps/icon/home.png";
                else if (i == 1)
                    item.DataValue = "/img/maps/icon/arrowl.png";
                else if (i == 2)
                    item.DataValue = "/img/maps/icon/arrowr.png";
                else if (i == 3)
                    item.DataValue = "/img/maps/icon/arrowu.png";
                else if (i == 4)
                    item.DataValue = "/img/maps/icon/arrowd.png";

                if (i == 0)
                    item.DisplayText = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 136, true);
                else if (i == 1)
                    item.DisplayText = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 137, true);
                else if (i == 2)
                    item.DisplayText = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 138, true);
                else if (i == 3)
                    item.DisplayText = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 139, true);
                else if (i == 4)
                    item.DisplayText = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 140, true);

                cmb.Items.Add(item);
            }

        }
        /// <summary>
        /// Clears the list and adds a leading entry valued -1, then one entry per map slot whose
        /// Presente flag is set. Values are decimal slot indices while captions count from one:
        /// slot 2 appears with value 2 and the text at index 141 followed by " 3".
        /// </summary>
        private void RiempiComboMap(ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb)
        {
            cmb.AutoSize = true;
            cmb.Items.Clear();
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

            Infragistics.Win.ValueListItem item1 = new Infragistics.Win.ValueListItem();

            item1.DataValue = Convert.ToDecimal(-1);
            item1.DisplayText = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 136, true); 

            cmb.Items.Add(item1);

            for (int i = 0; i < _RamGlobale.Map.Length; i++)
            {
                if (_RamGlobale.Map[i].Presente)
                {
                    Infragistics.Win.ValueListItem item = new Infragistics.Win.ValueListItem();

                    item.DataValue = Convert.ToDecimal(i);
                    item.DisplayText = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 141, true) + " " + Convert.ToString(i + 1);

                    cmb.Items.Add(item);
                }
            }
        }
        /// <summary>
        /// Every mode clears the list and puts a -1 entry first, captioned from index 142. A sel of
        /// 0 or less selects that entry by position, and a larger sel selects the item with that
        /// value; the callers here pass -1. An unknown mode returns with the list untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, string Par1, string Par2, int sel)
        {
            byte term = 0;
            switch (mode)
            {
                case "AREE":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 142, true));
                    // One entry per area slot up to MAX_NUM_PARTIZIONI, valued by its index and
                    // captioned from Descrizioni.aree.
                    for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        cmb.Items.Add(i, _RamGlobale.Descrizioni.aree[i].descrizione);
                    }
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;
                case "ZONE":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 142, true));
                    // Walks the physical terminal slots, skipping those holding 255; the byte
                    // found there indexes Terminali and the logical descriptions. Types 0, 2 and 3
                    // add an entry valued by the physical slot. Type 3 adds a second entry valued
                    // 1000 plus the slot, whose description lies MAX_NUM_TERMINALI_LOGICI further
                    // on. Example: slot 5 holding type-3 terminal 2 gives values 5 and 1005.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.VettoreTerminaliFisici[i] != 255)
                        {
                            term = _RamGlobale.VettoreTerminaliFisici[i];
                            if (_RamGlobale.Terminali[term].tipo_term == 0 || _RamGlobale.Terminali[term].tipo_term == 2 || _RamGlobale.Terminali[term].tipo_term == 3)
                            {
                                cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[term].descrizione);
                                if (_RamGlobale.Terminali[term].tipo_term == 3)
                                    cmb.Items.Add(1000 + i, _RamGlobale.Descrizioni.logici[term + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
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
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 142, true));
                    // Values 0 to 2 are the three fixed outputs; the loop starts at slot 3 so
                    // terminal entries never reuse those values, and only terminal types 1 and 2
                    // are listed.
                    cmb.Items.Add(0, _RamGlobale.Descrizioni.uscitefisse[0].descrizione);
                    cmb.Items.Add(1, _RamGlobale.Descrizioni.uscitefisse[1].descrizione);
                    cmb.Items.Add(2, _RamGlobale.Descrizioni.uscitefisse[2].descrizione);
                    for (int i = 3; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.VettoreTerminaliFisici[i] != 255)
                        {
                            term = _RamGlobale.VettoreTerminaliFisici[i];
                            if (_RamGlobale.Terminali[term].tipo_term == 1 || _RamGlobale.Terminali[term].tipo_term == 2)
                                cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[term].descrizione);
                        }
                    }
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;
                case "SCEN":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 142, true));
                    // Filled only when Par1, the client model text passed by
                    // GestisciCaricamentoCombo, is non-empty; otherwise the list holds just the -1
                    // entry and nothing is selected.
                    if (Par1 != "")
                    {
                        for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        {
                            cmb.Items.Add(i, _RamGlobale.Descrizioni.modins[i].descrizione);
                        }
                        if (sel > 0)
                            cmb.Value = sel;
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;
                case "PAGE":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 142, true));
                    if (Par1 != "")
                    {
                        // Page entries use the fixed values 4, 6, 7 and 8, captioned from indices
                        // 143 to 146.
                        cmb.Items.Add(4, StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 143, true));
                        cmb.Items.Add(6, StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 144, true));
                        cmb.Items.Add(7, StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 145, true));
                        cmb.Items.Add(8, StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 146, true));

                        if (sel > 0)
                            cmb.Value = sel;
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;
                default:
                    return;
            }
        }
        private bool isAreaCfg(int IDArea, int IDCentrale)
        {
            uint elem = 0;

            return myLib.general.IsBitSet32(elem, Convert.ToByte(IDArea));
        }
        private bool VerificaDati()
        {
            bool res = true;
            string sDirURL = "";

            if (_MapObject.Type == "0")
            {
                if (rbLinkUrl.Checked)//URL
                {
                    sDirURL = txtUrl_Link.Text.Trim();
                    if ((!sDirURL.StartsWith("http://")) && (!sDirURL.StartsWith("https://")))
                    {
                        res = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 157, true));
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// A failed check keeps the dialog open with nothing written; on success the form contents
        /// go into _RamGlobale.MapObject[_index].
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (VerificaDati())
            {
                FormToStructMapObject(ref _RamGlobale.MapObject[_index]);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Nothing is written back, though an image already downloaded into _MapObject.File stays
        /// there.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void pcbLeft_DoubleClick(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            txtImg.Text = p.Tag.ToString();
        }
        /// <summary>
        /// Copies the chosen icon path into both Tag and Text, with no prefix stripping unlike card
        /// files, and refreshes the preview. A null Value throws on ToString, and the empty catch
        /// then leaves txtImg unchanged.
        /// </summary>
        private void cmbImgEvo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtImg.Tag = cmbImgEvo.Value.ToString();
                txtImg.Text = (cmbImgEvo.Value).ToString();
                impostaImgNavFisse(txtImg.Text);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Maps each built-in icon path to the image at the same position in imageListEvo, 0 home
        /// through 4 arrowd per the designer key names. A path matching none, such as a card file,
        /// leaves the previous preview in pcbEvo.
        /// </summary>
        public void impostaImgNavFisse(string Img)
        {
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
        /*Gestione caricamento combo in base al tipo di ogggetto gestito*/
        private void GestisciCaricamentoCombo()
        {
            // Type must be numeric text here, as Convert.ToInt32 throws otherwise. Types 1, 2 and
            // 8 load the AREE list, 3, 4 and 9 the ZONE list, 5 USCI1, 7 SCEN and 11 PAGE. Types
            // 0, 6, 12 and any other leave cmbAgent empty. With sel -1 the leading entry is
            // selected until StructMapObjectToForm sets the stored Agent.
            switch (Convert.ToInt32(_MapObject.Type))
            {
                case 1:
                case 2:
                case 8:
                    CaricaCombo("AREE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 3:
                case 4:
                case 9:
                    CaricaCombo("ZONE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 5:
                    CaricaCombo("USCI1", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 7:
                    CaricaCombo("SCEN", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 11:
                    CaricaCombo("PAGE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 12:
                    break;
            }
        }    

        private void cmbPanel_ValueChanged(object sender, EventArgs e)
        {
            GestisciCaricamentoCombo();
        }

        /// <summary>
        /// Both radios share this handler, so one switch runs it twice, once per radio. The
        /// SmartLan choice enables the icon combo and selects its first item, which through
        /// cmbImgEvo_ValueChanged fills txtImg. The card choice enables btnLoadImage and blanks
        /// txtImg.Text, leaving txtImg.Tag as it was.
        /// </summary>
        private void rdbImgEvo_CheckedChanged(object sender, EventArgs e)
        {
            impostaImgNavFisse(txtImg.Text);
            cmbImgEvo.Enabled = rdbImgEvo.Checked;
            btnLoadImage.Enabled = !rdbImgEvo.Checked;
            if (rdbImgEvo.Checked)
                cmbImgEvo.SelectedIndex = 0;
            else if (rdbImgSD.Checked)
                txtImg.Text = "";
        }

        /// <summary>
        /// LAN mode first checks the card with VerifySDCard and shows message 147 on failure; cloud
        /// mode browses directly. The picked path is moved from the card tree to the web tree, so
        /// "/mnt/card/maps/a.png" becomes Tag "/img/maps/custom/a.png" and Text "a.png", then
        /// downloaded. Other TipoComm values do nothing.
        /// </summary>
        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            if (_DatiGlobali.CommSettings[N_COMS_SD_CARD].TipoComm == COMM_SD_LAN)
            {
            if (general.VerifySDCard(_IPAddress, _sNomeUtente, _sPassword, _DatiGlobali.path_data))
            {
                String path = "";
                frmBrowseFTP2 fBrFTP = new frmBrowseFTP2(ref _RamGlobale, _DatiGlobali);
                fBrFTP.sPathDirAttach = "/mnt/card/maps";
                fBrFTP.sPathDirAttach1 = "/mnt/card/maps/";
                fBrFTP.ShowDialog();
                path = fBrFTP.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");

                txtImg.Tag = path;
                    txtImg.Text = path.Replace("/img/maps/custom/","");
                // Scarica l'immagine dalla SD card della centrale
                DownLoadIconMapsObject(_index, txtImg.Tag.ToString());
                // The browse dialog is closed and disposed only after RetPath has been read and
                // the download has finished.
                fBrFTP.Close();
                fBrFTP.Dispose();
                fBrFTP = null;
            }
            else
                MessageBox.Show(myLib.StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 147, true));
            }
            else if (_DatiGlobali.CommSettings[N_COMS_SD_CARD].TipoComm == COMM_SD_CLOUD)
            {
                string path = "";

                frmBrowseFTP2_Cloud fBrFTP = new frmBrowseFTP2_Cloud(ref _RamGlobale, _DatiGlobali);
                fBrFTP.sPathDirAttach = "/mnt/card/maps";
                fBrFTP.sPathDirAttach1 = "/mnt/card/maps/";
                fBrFTP.ShowDialog();
                path = fBrFTP.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");


                txtImg.Tag = path;
                txtImg.Text = path.Replace("/img/maps/custom/", "");
                // Scarica l'immagine dalla SD card della centrale
                DownLoadIconMapsObject_Cloud(_index, txtImg.Tag.ToString());
                fBrFTP.Close();
                fBrFTP.Dispose();
                fBrFTP = null;
            }
        }
        /// <summary>
        /// Serves the per-row browse buttons. Unlike btnLoadImage_Click, both Tag and the visible
        /// Text keep the full /img/maps/custom path, and that Text is what FormToStructMapObject
        /// saves. Each download overwrites _MapObject.File, so it ends up holding the last image
        /// fetched.
        /// </summary>
        private void BrowseFTP_Lan(ref TextBox txt)
        {
                if (general.VerifySDCard(_IPAddress, _sNomeUtente, _sPassword, _DatiGlobali.path_data))
                {
                    frmBrowseFTP2 fBrFTP = new frmBrowseFTP2(ref _RamGlobale, _DatiGlobali);
                    fBrFTP.sPathDirAttach = "/mnt/card/maps";
                    fBrFTP.sPathDirAttach1 = "/mnt/card/maps/";
                    fBrFTP.ShowDialog();
                    txt.Tag = fBrFTP.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");
                    txt.Text = fBrFTP.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");
                    DownLoadIconMapsObject(_index, txt.Tag.ToString());
                    fBrFTP.Close();
                    fBrFTP.Dispose();
                    fBrFTP = null;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 147, true));

        }
        /// <summary>
        /// Cloud counterpart of BrowseFTP_Lan with no VerifySDCard step;
        /// DownLoadIconMapsObject_Cloud maps the path back to the card tree before fetching.
        /// </summary>
        private void BrowseFTP_Cloud(ref TextBox txt)
        {
                frmBrowseFTP2_Cloud fBrFTP = new frmBrowseFTP2_Cloud(ref _RamGlobale, _DatiGlobali);
                fBrFTP.sPathDirAttach = "/mnt/card/maps";
                fBrFTP.sPathDirAttach1 = "/mnt/card/maps/";
                fBrFTP.ShowDialog();
                txt.Tag = fBrFTP.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");
                txt.Text = fBrFTP.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");
                // Scarica l'immagine dalla SD card della centrale
                DownLoadIconMapsObject_Cloud(_index, txt.Tag.ToString());
                fBrFTP.Close();
                fBrFTP.Dispose();
                fBrFTP = null;
                
        }
        /// <summary>
        /// Fetches the image into the startup folder with the SmartLan address and credentials from
        /// _RamGlobale. An empty return means nothing was fetched and File keeps its value.
        /// Otherwise the file is decoded and re-encoded into _MapObject.File, which becomes null if
        /// opening or decoding fails, and the local copy is then deleted.
        /// </summary>
        public void DownLoadIconMapsObject(int indice, string image)
        {
            // Creo il percorso locale
            string localPath = System.Windows.Forms.Application.StartupPath;

            string percorso = general.Download(localPath, image, _RamGlobale.SmartLan.IP, _RamGlobale.SmartLan.NomeUtente, _RamGlobale.SmartLan.Password);
            if (percorso != "")
            {
                // leggo il file immagine
                try
                {
                    // The using block closes the stream before File.Delete runs below; deleting
                    // the file while this stream still held it open would fail.
                    using (System.IO.FileStream fs = new System.IO.FileStream(localPath + "\\" + percorso, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        _MapObject.File = general.imageToByteArray(Image.FromStream(fs));
                    }
                }
                catch
                {
                    _MapObject.File = null;
                }

                File.Delete(localPath + "\\" + percorso);
            }
        }
        /// <summary>
        /// Same flow as DownLoadIconMapsObject, but the web path is turned back into the card path
        /// first, "/img/maps/custom/a.png" into "/mnt/card/maps/a.png", and the transfer uses the
        /// SD-card CommSettings entry.
        /// </summary>
        public void DownLoadIconMapsObject_Cloud(int indice, string image)
        {
            // Creo il percorso locale
            string localPath = System.Windows.Forms.Application.StartupPath;

            string percorso = general.Download_Cloud(localPath, image.Replace("/img/maps/custom","/mnt/card/maps"), _DatiGlobali, _DatiGlobali.CommSettings[N_COMS_SD_CARD]);
            if (percorso != "")
            {
                // leggo il file immagine
                try
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(localPath + "\\" + percorso, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        _MapObject.File = general.imageToByteArray(Image.FromStream(fs));
                    }
                }
                catch
                {
                    _MapObject.File = null;
                }
                File.Delete(localPath + "\\" + percorso);
            }
        }

        /// <summary>
        /// Shared by all nine delete buttons: the last character of the button name picks the row,
        /// so "btnDelStato7" clears txtImgStato7. Find searches nested controls because the boxes
        /// sit inside pnlStatoImg, and the scheme holds only while row numbers stay single digits.
        /// A cleared box is saved later as "*".
        /// </summary>
        private void btnDelStato1_Click(object sender, EventArgs e)
        {
            Button btn = ((Button)sender);
            TextBox txt = ((TextBox)this.Controls.Find("txtImgStato" + btn.Name.ToString().Substring(btn.Name.ToString().Length - 1, 1), true)[0]);
            txt.Text = "";
        }

        /// <summary>
        /// Shared by the nine browse buttons: "btnSetStataB4" resolves to txtImgStato4 in the same
        /// way, then TipoComm picks LAN or cloud browsing, and any other value does nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Button btn = ((Button)sender);
            TextBox txt = ((TextBox)this.Controls.Find("txtImgStato" + btn.Name.ToString().Substring(btn.Name.ToString().Length - 1, 1), true)[0]);
            if (_DatiGlobali.CommSettings[N_COMS_SD_CARD].TipoComm == COMM_SD_LAN)
                BrowseFTP_Lan(ref txt);
            else if (_DatiGlobali.CommSettings[N_COMS_SD_CARD].TipoComm == COMM_SD_CLOUD)
                BrowseFTP_Cloud(ref txt);

        }

        /// <summary>
        /// KeyPreview is on in the designer, so Escape reaches this handler even when a child
        /// control has focus, and the form closes without writing anything back.
        /// </summary>
        private void frmPropertyObject_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                Close();
        }

        /// <summary>
        /// Swaps captions 114 and 156 between the checkbox and lblLink and shows either cmbMappa or
        /// txtUrl_Link, which occupy the same spot. The hidden one keeps its value, but
        /// FormToStructMapObject reads only the control matching the checkbox.
        /// </summary>
        private void rbLinkUrl_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLinkUrl.Checked)
            {
                rbLinkUrl.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 114, true);
                lblLink.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 156, true);
                cmbMappa.Visible = false;
                txtUrl_Link.Visible = true;
            }
            else
            {
                rbLinkUrl.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 156, true);
                lblLink.Text = StringheFunct.CercaStringa(N_GEO_COMPONENTI, _DatiGlobali.StringheGlobali, 114, true);
                cmbMappa.Visible = true;
                txtUrl_Link.Visible = false;
            }
        }
    }
}
