/*
 * Lets the user attach an ONVIF camera and two of its presets to one or more entries of the email
 * event lists held in the shared RAM structure. The constructor stores the caller's data, sets the
 * localized captions and fills the camera combo from _ram.TelecamereOnvif. Picking a camera
 * reloads both preset combos from that camera's preset list. Each Add button then writes the
 * chosen values into the activation list (EMailA) or the restore list (EMailR): one entry, the
 * selected entries of the current page, or every selected entry, and then closes the form. Helpers
 * map firmware versions to index bounds, filter zones and check PTZ support through the ONVIF
 * device and PTZ clients.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConfOnvif : Form
    {
        /// <summary>
        /// "0" makes every read and write use the activation list EMailA; any other value,
        /// including the empty string, uses the restore list EMailR.
        /// </summary>
        private string _AttRip = "";
        /// <summary>
        /// Designer container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The fields are assigned before InitializeComponent because ImpostaLingua reads
        /// _DatiGlobali and StructToForm reads _ram, _SelIndex and _AttRip. _ram is taken by ref,
        /// but only the reference is stored, so later writes go to the object the caller passed.
        /// </summary>
        public frmConfOnvif(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali)
        {
            _Cliente = Cliente;
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _SelIndex = SelIndex;
            _AttRip = AttRip;
            _dett = dett;
            InitializeComponent();
            ImpostaLingua();
            StructToForm();
        }

        /// <summary>
        /// Picks the bounds routine from the first three characters of the firmware string. For
        /// example, "5.12" gives "5.1" and uses DeterminaLUBound1_51, and an unlisted prefix such
        /// as "7.0" falls to the same routine as "6.0". A firmware string shorter than three
        /// characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound1_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound1_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                case "5.0":
                    DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.1":
                    DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":
                    DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                    break;
                default:
                    DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }

        /// <summary>
        /// For any event kind other than zone alarm, terminal tamper and zone exclusion, this
        /// returns true without looking at term. For those three kinds, term must be below
        /// MAX_NUM_ZONE and must have a physical mapping other than 0xFF. On Modello 0 or 3, a
        /// physical value from 5 to 9 is rejected. Otherwise only tipo_term 0, 2 or 3 passes.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            if ((dettaglio == general.IDX_ALLARME_ZONA) || (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) || (dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {
                if (term < general.MAX_NUM_ZONE)
                {
                    byte e;
                    e = general.getFisico(_ram, term);
                    if (e != 0xFF)
                    {
                        // The single & evaluates both comparisons, but the result is the same as
                        // &&: for example, e = 7 is rejected on Modello 3 and accepted on Modello
                        // 1 when tipo_term allows it.
                        if (((_Cliente.Modello == 0) || (_Cliente.Modello == 3)) && (e > 4 & e < 10))
                            return false;
                        else if ((_ram.Terminali[term].tipo_term == 0) || (_ram.Terminali[term].tipo_term == 2) || (_ram.Terminali[term].tipo_term == 3))
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Chooses the description table by event kind: logical zones (trimmed), areas, codes,
        /// keys, keypads, readers, phone numbers or timers, each indexed by i. Super-key events use
        /// global string 125 followed by the 1-based index in three digits, so i = 4 gives string
        /// 125 plus " 005". Any other kind uses global string 125 + i + 1. An exception, such as i
        /// past the end of a table, yields "".
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true) + " " + (i + 1).ToString("000");
                else
                    return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + (i + 1), true);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// True only for tipo_term 3. In btnAddPage_Click this makes zone alarm and exclusion
        /// settings also go to the second entry, MAX_NUM_ZONE positions further on.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;

        }


        /// <summary>
        /// Bit k1 of Address selects AddressBook[k1]. For example, Address 5 (bits 0 and 2) gives
        /// "first; third". A negative Address selects entry 31 too.
        /// </summary>
        private string CodificaAddress(int Address)
        {

            string stringAddresses = "";
            for (Int16 k1 = 0; k1 < _ram.SmartLan.AddressBook.Length; k1++)
            {
                if (myLib.general.IsBitSet32(unchecked((uint)Address), Convert.ToByte(k1)))
                    stringAddresses = stringAddresses + _ram.SmartLan.AddressBook[k1].EMail + "; ";
            }
            // Removes the trailing "; " added after the last address. When no bit matched, the
            // string stays empty.
            if (stringAddresses.Length > 2)
                stringAddresses = stringAddresses.Substring(0, stringAddresses.Length - 2);

            return stringAddresses;
        }

        /// <summary>
        /// Runs StructToForm a second time after the constructor's call. Clearing cmbTelecamera
        /// first keeps the items from doubling.
        /// </summary>
        private void frmBodyEmail_Load(object sender, EventArgs e)
        {
            StructToForm();
        }

        /// <summary>
        /// Captions come from global string tables 9867 and 9433 by number. They need _DatiGlobali,
        /// so this runs after the constructor has stored it.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 123, true);
            btnAdd.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
            lblTelecamera.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 124, true);
            lblPreset1.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 125, true);
            lblPreset2.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 126, true);
        }

        /// <summary>
        /// The first combo item has an empty key and the placeholder text of string 129. An empty
        /// key is how cmbTelecamera_ValueChanged knows that no camera is chosen.
        /// </summary>
        private void StructToForm()
        {
            cmbTelecamera.Items.Clear();
            cmbTelecamera.Items.Add("", myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 129, true));
            if (_ram.TelecamereOnvif != null)
            {                
                for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    cmbTelecamera.Items.Add(_ram.TelecamereOnvif[i].id, _ram.TelecamereOnvif[i].descrizione);

                if (cmbTelecamera.Items.Count > 1)
                {
                    // The camera is set before the presets: the preset combos only hold a camera's
                    // entries after CaricaComboPreset_Telecamera has loaded them, which
                    // cmbTelecamera_ValueChanged does.
                    if (_AttRip == "0")
                    {
                        cmbTelecamera.Value = _ram.SmartLan.EMailA[_SelIndex].IDWebCam;
                        cmbPreset1.Value = _ram.SmartLan.EMailA[_SelIndex].Preset1;
                        cmbPreset2.Value = _ram.SmartLan.EMailA[_SelIndex].Preset2;
                    }
                    else
                    {
                        cmbTelecamera.Value = _ram.SmartLan.EMailR[_SelIndex].IDWebCam;
                        cmbPreset1.Value = _ram.SmartLan.EMailR[_SelIndex].Preset1;
                        cmbPreset2.Value = _ram.SmartLan.EMailR[_SelIndex].Preset2;
                    }
                }
            }
            
            // A count of 1 means only the placeholder is present, either because TelecamereOnvif
            // is null or because it is empty, so the placeholder is selected.
            if (cmbTelecamera.Items.Count == 1)
                cmbTelecamera.SelectedIndex = 0;
        }

        private void FormToStruct()
        {

        }

        private void frmBodyEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        private void frmBodyEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                Close();
        }

        /// <summary>
        /// Linear search for the array position whose id equals IDWebCam parsed as an integer. With
        /// ids 10, 20 and 30, "20" gives 1. An id that is not found gives 0, so the first camera is
        /// used. A non-numeric IDWebCam makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private int GetIndiceStrutturaTelecamereOnvif(string IDWebCam)
        {
            int i;
            int x = 0;
            for (i = 0; i < _ram.TelecamereOnvif.Length; i++)
            {
                if (_ram.TelecamereOnvif[i].id == Convert.ToInt32(IDWebCam))
                {
                    x = i;
                    break;
                }
            }

            return x;
        }


        /// <summary>
        /// ID_Camera is an array position, the value returned by GetIndiceStrutturaTelecamereOnvif,
        /// not a camera id. Both combos get the placeholder first, then every preset string that
        /// splits on "###" into exactly two parts: the key, then the display text. A string with no
        /// separator, or with more than one, is skipped.
        /// </summary>
        private void CaricaComboPreset_Telecamera(int ID_Camera)
        {
            string[] strPreset = null;

            cmbPreset1.Items.Clear();
            cmbPreset2.Items.Clear();

            cmbPreset1.Items.Add("", myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 129, true));
            cmbPreset2.Items.Add("", myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 129, true));

            if (_ram.TelecamereOnvif[ID_Camera].ListaPreset != null)
            {
                for (int i = 0; i < _ram.TelecamereOnvif[ID_Camera].ListaPreset.Length; i++)
                {
                    strPreset = _ram.TelecamereOnvif[ID_Camera].ListaPreset[i].Split(new string[] { "###" }, StringSplitOptions.None);
                    if (strPreset.Length == 2)
                    {
                        cmbPreset1.Items.Add(strPreset[0], strPreset[1]);
                        cmbPreset2.Items.Add(strPreset[0], strPreset[1]);
                    }
                }

            }
            // Selecting index 0 resets both presets to the placeholder whenever the camera
            // changes.
            cmbPreset1.SelectedIndex = 0;
            cmbPreset2.SelectedIndex = 0;

        }

       

        /// <summary>
        /// A null or empty-keyed value (the placeholder) clears both preset combos completely,
        /// including their placeholders. Otherwise the presets of the chosen camera are loaded.
        /// </summary>
        private void cmbTelecamera_ValueChanged(object sender, EventArgs e)
        {
            if ((cmbTelecamera.Value != null) && ( cmbTelecamera.Value.ToString() != ""))
                CaricaComboPreset_Telecamera(GetIndiceStrutturaTelecamereOnvif(cmbTelecamera.Value.ToString()));
            else
            {
                cmbPreset1.Items.Clear();
                cmbPreset2.Items.Clear();
            }

        }

        /// <summary>
        /// Writes only the entry at _SelIndex in the list chosen by _AttRip, then closes the form.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            uint j = 0;

            FormToStruct();

            // A combo whose value is null leaves the activation list's field empty and the restore
            // list's stored field as it was.
            if (_AttRip == "0")
            {
                // Clearing the three fields first means a null combo value ends up as "" in the
                // activation list.
                _ram.SmartLan.EMailA[_SelIndex].IDWebCam = "";
                _ram.SmartLan.EMailA[_SelIndex].Preset1 = "";
                _ram.SmartLan.EMailA[_SelIndex].Preset2 = "";

                if (cmbTelecamera.Value != null)
                    _ram.SmartLan.EMailA[_SelIndex].IDWebCam = cmbTelecamera.Value.ToString();

                if (cmbPreset1.Value != null)
                    _ram.SmartLan.EMailA[_SelIndex].Preset1 = cmbPreset1.Value.ToString();

                if (cmbPreset2.Value != null)
                    _ram.SmartLan.EMailA[_SelIndex].Preset2 = cmbPreset2.Value.ToString();
            }
            else
            {
                if (cmbTelecamera.Value != null)
                    _ram.SmartLan.EMailR[_SelIndex].IDWebCam = cmbTelecamera.Value.ToString();

                if (cmbPreset1.Value != null)
                    _ram.SmartLan.EMailR[_SelIndex].Preset1 = cmbPreset1.Value.ToString();

                if (cmbPreset2.Value != null)
                    _ram.SmartLan.EMailR[_SelIndex].Preset2 = cmbPreset2.Value.ToString();

            }


            Close();

        }

        /// <summary>
        /// The loop walks positions LBound1 up to UBound1 - 1 from DeterminaLUBound. It writes
        /// event entry i + LBound2, where LBound2 comes from the firmware-specific
        /// DeterminaLUBound1. For example, LBound1 = 0, UBound1 = 3 and LBound2 = 40 touch entries
        /// 40 to 42. An entry is changed only when isZona accepts it and its Sel flag is set.
        /// </summary>
        private void btnAddPage_Click(object sender, EventArgs e)
        {
            Int16 LBound1 = 0;
            Int16 UBound1 = 0;
            Int16 LBound2 = 0;
            Int16 UBound2 = 0;
            uint j = 0;

            FormToStruct();

            DeterminaLUBound(_dett, ref LBound1, ref UBound1);
            DeterminaLUBound1(_dett, ref LBound2, ref UBound2);

            for (Int16 i = LBound1; i < UBound1; i++)
            {
                if (isZona(_dett, i))
                {
                    if (_AttRip == "0")
                    {
                        if (_ram.SmartLan.EMailA[i + LBound2].Sel)
                        {
                            if (cmbTelecamera.Value != null)
                                _ram.SmartLan.EMailA[i + LBound2].IDWebCam = cmbTelecamera.Value.ToString();

                            if (cmbPreset1.Value != null)
                                _ram.SmartLan.EMailA[i + LBound2].Preset1 = cmbPreset1.Value.ToString();

                            if (cmbPreset2.Value != null)
                                _ram.SmartLan.EMailA[i + LBound2].Preset2 = cmbPreset2.Value.ToString();

                        }
                    }
                    else
                    {
                        if (_ram.SmartLan.EMailR[i + LBound2].Sel)
                        {
                            if (cmbTelecamera.Value != null)
                                _ram.SmartLan.EMailR[i + LBound2].IDWebCam = cmbTelecamera.Value.ToString();

                            if (cmbPreset1.Value != null)
                                _ram.SmartLan.EMailR[i + LBound2].Preset1 = cmbPreset1.Value.ToString();

                            if (cmbPreset2.Value != null)
                                _ram.SmartLan.EMailR[i + LBound2].Preset2 = cmbPreset2.Value.ToString();

                        }
                    }
                }
            }

            // For zone alarm and zone exclusion, a terminal of type 3 also updates entry i +
            // LBound2 + MAX_NUM_ZONE. That entry is gated on the Sel flag of the base entry i +
            // LBound2, not on its own flag, and this second pass does not call isZona.
            if ((_dett == general.IDX_ALLARME_ZONA) | (_dett == general.IDX_ESCLUSIONE_ZONA))
            {
                for (Int16 i = LBound1; i < UBound1; i++)
                {
                    if (isDouble(i))
                        if (_AttRip == "0")
                        {
                            if (_ram.SmartLan.EMailA[i + LBound2].Sel)
                            {
                                if (cmbTelecamera.Value != null)
                                    _ram.SmartLan.EMailA[i + LBound2 + general.MAX_NUM_ZONE].IDWebCam = cmbTelecamera.Value.ToString();

                                if (cmbPreset1.Value != null)
                                    _ram.SmartLan.EMailA[i + LBound2 + general.MAX_NUM_ZONE].Preset1 = cmbPreset1.Value.ToString();

                                if (cmbPreset2.Value != null)
                                    _ram.SmartLan.EMailA[i + LBound2 + general.MAX_NUM_ZONE].Preset2 = cmbPreset2.Value.ToString();

                            }
                        }
                        else
                        {
                            if (_ram.SmartLan.EMailR[i + LBound2].Sel)
                            {
                                if (cmbTelecamera.Value != null)
                                    _ram.SmartLan.EMailR[i + LBound2 + general.MAX_NUM_ZONE].IDWebCam = cmbTelecamera.Value.ToString();

                                if (cmbPreset1.Value != null)
                                    _ram.SmartLan.EMailR[i + LBound2 + general.MAX_NUM_ZONE].Preset1 = cmbPreset1.Value.ToString();

                                if (cmbPreset2.Value != null)
                                    _ram.SmartLan.EMailR[i + LBound2 + general.MAX_NUM_ZONE].Preset2 = cmbPreset2.Value.ToString();

                            }
                        }

                }
            }
            Close();

        }

        /// <summary>
        /// Goes through all MAX_NUM_EVENTI entries of the chosen list and updates every entry whose
        /// Sel flag is set, whatever page it is on.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {

            FormToStruct();
            for (Int16 i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                if (_AttRip == "0")
                {
                    if (_ram.SmartLan.EMailA[i].Sel)
                    {
                        if (cmbTelecamera.Value != null)
                            _ram.SmartLan.EMailA[i].IDWebCam = cmbTelecamera.Value.ToString();
                        if (cmbPreset1.Value != null)
                            _ram.SmartLan.EMailA[i].Preset1 = cmbPreset1.Value.ToString();
                        if (cmbPreset2.Value != null)
                            _ram.SmartLan.EMailA[i].Preset2 = cmbPreset2.Value.ToString();
                    }
                }
                else
                {
                    if (_ram.SmartLan.EMailR[i].Sel)
                    {
                        if (cmbTelecamera.Value != null)
                            _ram.SmartLan.EMailR[i].IDWebCam = cmbTelecamera.Value.ToString();
                        if (cmbPreset1.Value != null)
                            _ram.SmartLan.EMailR[i].Preset1 = cmbPreset1.Value.ToString();
                        if (cmbPreset2.Value != null)
                            _ram.SmartLan.EMailR[i].Preset2 = cmbPreset2.Value.ToString();
                    }
                }
            }
            Close();
        }


        /// <summary>
        /// Returns true only when sslPolicyErrors is None, so a certificate with any reported
        /// policy error is refused.
        /// </summary>
        private static bool AcceptAllCertifications(object sender,
                              System.Security.Cryptography.X509Certificates.X509Certificate certification, System.Security.Cryptography.X509Certificates.X509Chain chain,
                                 System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// The callback is set on ServicePointManager, so it applies to every later HTTPS
        /// connection in the process, not only to ONVIF calls.
        /// </summary>
        public static void IgnoreBadCertificates()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback = AcceptAllCertifications;
        }

        /// <summary>
        /// Rebuilds the URI from its scheme, then "://", the given address, ":" and the port,
        /// followed by the original path and query. The original host, port, user info and fragment
        /// are dropped. If the input cannot be parsed as an absolute URI, it is returned unchanged.
        /// </summary>
        private string ModificaIndirizzoIP(string Uri, string IndirizzoIP, string Porta)
        {
            string e = "";
            try
            {
                System.Uri myUri = new System.Uri(Uri);

                e = myUri.Scheme + "://" + IndirizzoIP + ":" + Porta + myUri.PathAndQuery;
            }
            catch
            {
                e= Uri;
            }

            return e;
        }

        /// <summary>
        /// Service URLs of the current camera. Here only ptz_service_url is read, by VerificaPTZ.
        /// </summary>
        string device_service_url = "";
        string media_service_url = "";
        string ptz_service_url = "";

        /// <summary>
        /// Returns the string "1" when ptz_service_url is not empty and "0" otherwise. Callers get
        /// a string, not a bool.
        /// </summary>
        private string VerificaPTZ()
        {
            string e = "0";
            try
            {
                if (ptz_service_url != "")
                    e = "1";
                else
                    e = "0";
            }
            catch (Exception)
            {
                e = "0";
            }
            return e;
        }

        /// <summary>
        /// Returns "1" only when every step succeeds: the PTZ client is not null, the device's
        /// GetCapabilities reports PTZ capabilities, the profiles response has at least one
        /// profile, and GetStatus for this camera's stored profile_token returns a readable zoom
        /// position. A null argument or any failed call is caught and gives "0".
        /// </summary>
        private string _VerificaPTZ(System.ServiceModel.Channels.CustomBinding MyBind, System.ServiceModel.EndpointAddress MyEndPointAddress_DEVICE, onvif20_ptz.PTZClient My_PTZ_Client, onvif10_media.GetProfilesResponse MyProfilesResponse, int IndiceTelecameraStruttura)
        {
            string e = "0";
            try
            {
                if ((My_PTZ_Client != null))
                {
                    IgnoreBadCertificates();
                    // Expect100Continue is also a process-wide ServicePointManager setting. With
                    // it off, later requests send their body without first waiting for a
                    // 100-Continue reply.
                    System.Net.ServicePointManager.Expect100Continue = false;

                    float iz; Int32 iizoom;

                    onvif10_device.DeviceClient My_DEVICE_Client = null;

                    My_DEVICE_Client = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);

                    onvif10_device.GetCapabilitiesRequest MyGetCapabilitiesRequest = new onvif10_device.GetCapabilitiesRequest();
                    onvif10_device.GetCapabilitiesResponse MyGetCapabilitiesResponse = My_DEVICE_Client.GetCapabilities(MyGetCapabilitiesRequest);
                    onvif.services.PTZCapabilities onvif_ptz = MyGetCapabilitiesResponse.Capabilities.ptz;
                    if (onvif_ptz != null)
                    {


                        try
                        {

                            if (MyProfilesResponse.Profiles.Length != 0)
                            {
                                // The status is queried with the profile_token stored for the
                                // camera at IndiceTelecameraStruttura, not with a token taken from
                                // MyProfilesResponse. The profiles response is only checked for
                                // being non-empty.
                                onvif20_ptz.GetStatusRequest r = new onvif20_ptz.GetStatusRequest(_ram.TelecamereOnvif[IndiceTelecameraStruttura].profile_token);
                                onvif20_ptz.GetStatusResponse resp = My_PTZ_Client.GetStatus(r);

                                iz = resp.PTZStatus.position.zoom.x;
                                // The zoom position is scaled by 100 and rounded, so 0.25 becomes
                                // 25. A missing position or zoom throws, and the inner catch turns
                                // that into "0".
                                iizoom = Convert.ToInt32((iz * 100));

                                e = "1";
                            }


                        }
                        catch
                        {
                            e = "0";
                        }
                    }
                }
            }
            catch (Exception)
            {
                e = "0";
            }
            return e;
        }


        private void btnCheckPreset_Click(object sender, EventArgs e)
        {

        }

        private void btnAddProfili_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components when disposing is true, then lets Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
