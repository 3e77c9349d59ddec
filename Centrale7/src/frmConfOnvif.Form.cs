/*
 * A WinForms dialog that picks an ONVIF camera and up to two presets for email event entries held
 * in the shared `_ram` structure. The camera list comes from `_ram.TelecamereOnvif`, and
 * `StructToForm` selects the values already saved for the current entry. The three buttons copy
 * the chosen values into the entry lists: one entry, the selected entries of one event range, or
 * every selected entry. After writing, each button closes the dialog. `_AttRip` decides whether
 * the `EMailA` list or the `EMailR` list is read and written. The ONVIF helpers ask a device for
 * its capabilities over WCF with a password-digest behavior, and report whether it answers a PTZ
 * status query.
 */
#region File
namespace Centrale7
{
	#region using directives
	using System;
	using System.Windows.Forms;
    using System.IO;
	using System.Net;
    using System.ServiceModel;
  using System.ServiceModel.Channels;
	using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinChart;
    using Infragistics.Win.UltraWinTabControl;
    using globaldef;
	
	#endregion

	public partial class frmConfOnvif : System.Windows.Forms.Form
	{
		/// <summary>
		/// "0" means every read and write goes to `SmartLan.EMailA`; any other value means
		/// `SmartLan.EMailR`.
		/// </summary>
		private string _AttRip="";
		/// <summary>
		/// Set by `AggiornaIndirizziServizi` from the device's GetCapabilities reply. The media and
		/// PTZ addresses below become "" when the device reports no such service.
		/// </summary>
		private string device_service_url = "";
		private string media_service_url = "";
		private string ptz_service_url = "";
		private System.ComponentModel.IContainer components = null;
	
		#region Constructor

        /// <summary>
        /// `SelIndex` indexes the entry that the single-entry button edits. `dett` is the event
        /// kind, and it sets which range the page button walks.
        /// </summary>
        public frmConfOnvif(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, globaldatatype.DatiAnagrafici Cliente, globaldatatype DatiGlobali)
		{
			_Cliente =  Cliente;
			_DatiGlobali = DatiGlobali;
			_ram = ram;	
			_SelIndex = SelIndex;
			_AttRip = AttRip;
			_dett = dett;

			// Controls must exist before `ImpostaLingua` and `StructToForm` touch them.
			// `_DatiGlobali` is assigned first because both methods read its string table.
			InitializeComponent();
			ImpostaLingua();
			StructToForm();;
		}

		#endregion
		
		/// <summary>
		/// Sets the caption and labels from the global string table. Each text is looked up by a
		/// group number and an index within that group.
		/// </summary>
		private void ImpostaLingua()
		{
			this.Text=myLib.StringheFunct.CercaStringa(9867,_DatiGlobali.StringheGlobali,123, true);	
      btnAdd.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
      btnAddPage.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
      btnAddAll.Text = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);

      lblTelecamera.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 124, true);
      lblPreset1.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 125, true);
      lblPreset2.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 126, true);
		}
		
		private void StructToForm()
		{
      // The combo is cleared before refilling, so calling this again from Load does not duplicate
      // cameras. The first item has an empty key and a localized label, and stands for "no
      // camera".
      cmbTelecamera.Items.Clear();
      cmbTelecamera.Items.Add("", myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 129, true));
      if (_ram.TelecamereOnvif != null)
      {
        for (int Idx = 0; Idx < _ram.TelecamereOnvif.Length; Idx++)
          cmbTelecamera.Items.Add(_ram.TelecamereOnvif[Idx].id, _ram.TelecamereOnvif[Idx].descrizione);

        // More than one item means at least one camera was added after the placeholder. Only then
        // is a saved camera selected.
        if (cmbTelecamera.Items.Count > 1)
        {
          if (_AttRip == "0")
          {
            cmbTelecamera.Value = _ram.SmartLan.EMailA[_SelIndex].IDWebCam;
            // If the preset list already holds real items, the saved value is selected directly.
            // Otherwise a nonempty saved preset is added as a labeled item, so it stays visible
            // and selected.
            if (cmbPreset1.Items.Count > 1)
              cmbPreset1.Value = _ram.SmartLan.EMailA[_SelIndex].Preset1;
            else
              if (_ram.SmartLan.EMailA[_SelIndex].Preset1 != "")
              {
                // The label is the localized prefix, then ": ", then the raw value. For example, a
                // saved preset "3" shows as "<prefix>: 3" under key "3".
                cmbPreset1.Items.Add(_ram.SmartLan.EMailA[_SelIndex].Preset1, myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[_SelIndex].Preset1);
                cmbPreset1.Value = _ram.SmartLan.EMailA[_SelIndex].Preset1;
              }
            if (cmbPreset2.Items.Count > 1)
              cmbPreset2.Value = _ram.SmartLan.EMailA[_SelIndex].Preset2;
            else
              if (_ram.SmartLan.EMailA[_SelIndex].Preset2 != "")
              {
                cmbPreset2.Items.Add(_ram.SmartLan.EMailA[_SelIndex].Preset2, myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[_SelIndex].Preset2);
                cmbPreset2.Value = _ram.SmartLan.EMailA[_SelIndex].Preset2;
              }

          }
          else
          {
            cmbTelecamera.Value = _ram.SmartLan.EMailR[_SelIndex].IDWebCam;
            if (cmbPreset1.Items.Count > 1)
              cmbPreset1.Value = _ram.SmartLan.EMailR[_SelIndex].Preset1;
            else
              if (_ram.SmartLan.EMailR[_SelIndex].Preset1 != "")
              {
                cmbPreset1.Items.Add(_ram.SmartLan.EMailR[_SelIndex].Preset1, myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[_SelIndex].Preset1);
                cmbPreset1.Value = _ram.SmartLan.EMailR[_SelIndex].Preset1;
              }
            if (cmbPreset2.Items.Count > 1)
              cmbPreset2.Value = _ram.SmartLan.EMailR[_SelIndex].Preset2;
            else
              if (_ram.SmartLan.EMailR[_SelIndex].Preset2 != "")
              {
                cmbPreset2.Items.Add(_ram.SmartLan.EMailR[_SelIndex].Preset2, myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[_SelIndex].Preset2);
                cmbPreset2.Value = _ram.SmartLan.EMailR[_SelIndex].Preset2;
              }
          }
        }
      }
      // With no cameras at all, the placeholder is selected so the combo never shows a blank
      // value.
      if (cmbTelecamera.Items.Count == 1)
        cmbTelecamera.SelectedIndex = 0;
		}
		private void FormToStruct()
		{
		}

		/// <summary>
		/// Runs `StructToForm` a second time after the constructor; the camera combo is rebuilt
		/// from scratch each time.
		/// </summary>
		private void frmBodyEmail_Load(object sender, System.EventArgs e)
		{
      StructToForm();
		}

		private void frmBodyEmail_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
      FormToStruct();
		}

		/// <summary>
		/// Escape closes the dialog without writing anything; only the buttons write to `_ram`.
		/// </summary>
		private void frmBodyEmail_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
      if (e.KeyChar == (char)Keys.Escape)
        Close();
		}

    /// <summary>
    /// Picks a bound routine by the first three characters of the client firmware. For example,
    /// "5.1x" goes to the 5.1 routine, and any unlisted prefix uses the 6.0 routine.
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
    /// Decides whether index `term` counts for event kind `dettaglio`. Event kinds other than zone
    /// alarm, terminal tamper and zone exclusion always return true.
    /// </summary>
    public bool isZona(int dettaglio, int term)
    {
      if (dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA)
      {
        // Indexes at or beyond `MAX_NUM_ZONE` are never zones, so they return false before the
        // terminal tables are read.
        if (term < general.MAX_NUM_ZONE)
        {
          byte fisico = general.getFisico(_ram, term);

          // A physical value of 255 returns false, so such an index is skipped.
          if (fisico != 255)
          {
            // On models 0 and 3, physical values 5 to 9 are excluded. For example, model 3 with
            // physical value 6 gives false whatever the terminal type.
            if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (fisico > 4 && fisico < 10))
              return false;
            else
            {
              // Only terminal types 0, 2 and 3 count as zones; type 3 is also what `isDouble`
              // tests.
              if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3)
                return true;
              else
                return false;
            }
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
    /// Maps an event kind and index to a display text. It picks the description table that fits the
    /// kind, such as logical zones, areas, codes, keys, keypads, readers, phone numbers or timers.
    /// </summary>
    private string CodificaDescrizioneEventi(int dettaglio, int i)
    {
      // Any exception, such as an index past a table's end, makes the method return "" instead of
      // throwing.
      try
      {
        // Zone-type kinds trim their descriptions; area descriptions are returned as stored. For
        // super-key events the text is the label plus the 1-based index in three digits (i = 4
        // gives "… 005"). Any other kind uses string 125 + (i + 1) of group 9150.
        if (dettaglio == general.IDX_ALLARME_ZONA)
          return _ram.Descrizioni.logici[i].descrizione.Trim();
        else
          if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            return _ram.Descrizioni.logici[i].descrizione.Trim();
          else
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
              return _ram.Descrizioni.aree[i].descrizione;
            else
              if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                return _ram.Descrizioni.aree[i].descrizione;
              else
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                  return _ram.Descrizioni.aree[i].descrizione;
                else
                  if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                  else
                    if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                      return _ram.Descrizioni.aree[i].descrizione;
                    else
                      if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                        return _ram.Descrizioni.aree[i].descrizione;
                      else
                        if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                          return _ram.Descrizioni.aree[i].descrizione;
                        else
                          if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                            return _ram.Descrizioni.aree[i].descrizione;
                          else
                            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                              return _ram.Descrizioni.aree[i].descrizione;
                            else
                              if (dettaglio == general.IDX_RESET_PARTIZIONE)
                                return _ram.Descrizioni.aree[i].descrizione;
                              else
                                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                                  return _ram.Descrizioni.aree[i].descrizione;
                                else
                                  if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                                    return _ram.Descrizioni.aree[i].descrizione;
                                  else
                                    if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                                      return _ram.Descrizioni.aree[i].descrizione;
                                    else
                                      if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                                        return _ram.Descrizioni.aree[i].descrizione;
                                      else
                                        if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                                          return _ram.Descrizioni.aree[i].descrizione;
                                        else
                                          if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                                            return _ram.Descrizioni.codici[i].descrizione;
                                          else
                                            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                                              return _ram.Descrizioni.chiavi[i].descrizione;
                                            else
                                              if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                                                return _ram.Descrizioni.tastiere[i].descrizione;
                                              else
                                                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                                                  return _ram.Descrizioni.proxi[i].descrizione;
                                                else
                                                  if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                                                    return _ram.Descrizioni.aree[i].descrizione;
                                                  else
                                                    if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                                                      return _ram.Descrizioni.aree[i].descrizione;
                                                    else
                                                      if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                                                        return _ram.Descrizioni.telefono[i].descrizione;
                                                      else
                                                        if (dettaglio == general.IDX_TIMER)
                                                          return _ram.Descrizioni.timers[i].descrizione;
                                                        else
                                                          if (dettaglio == general.IDX_SUPERTASTO)
                                                            return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true) + " " + (i + 1).ToString("000");
                                                          else
                                                            return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + (i + 1), true);
      }
      catch
      { return ""; }
    }
    /// <summary>
    /// True only for terminal type 3. For zone events, `btnAddPage_Click` then also writes a second
    /// entry at an offset of `MAX_NUM_ZONE`.
    /// </summary>
    public bool isDouble(int term)
    {
      if (_ram.Terminali[term].tipo_term == 3)
        return true;
      else
        return false;
    }
    /// <summary>
    /// Builds a "; "-separated list of address book emails. Entry `Idx` is included when
    /// `IsBitSet32` reports bit `Idx` of `Address` as set.
    /// </summary>
    private string CodificaAddress(int Address)
    {
      string Ret = "";

      for (short Idx = 0; Idx < _ram.SmartLan.AddressBook.Length; Idx++)
      {
        // The unchecked cast keeps the bit pattern of negative values, so bit 31 can be tested
        // without an overflow exception.
        if (myLib.general.IsBitSet32(unchecked((uint)Address), Convert.ToByte(Idx)))
          Ret += _ram.SmartLan.AddressBook[Idx].EMail + "; ";
      }

      // Removes the trailing "; ". For example, bits 0 and 2 set give "a; c". With no bits set the
      // result stays "".
      if (Ret.Length > 2)
        Ret = Ret.Substring(0, Ret.Length - 2);

      return Ret;
    }
    /// <summary>
    /// Returns the index of the first camera whose `id` equals `IDWebCam` as a number. If nothing
    /// matches it returns 0, which looks the same as a match at index 0.
    /// </summary>
    private int GetIndiceStrutturaTelecamereOnvif(string IDWebCam)
    {
      int Ret = 0;

      for (int Idx = 0; Idx < _ram.TelecamereOnvif.Length; Idx++)
      {
        // `Convert.ToInt32` runs on every pass, so a non-numeric or empty `IDWebCam` throws as
        // soon as the array has an entry.
        if (_ram.TelecamereOnvif[Idx].id == Convert.ToInt32(IDWebCam))
        {
          Ret = Idx;
          break;
        }
      }

      return Ret;
    }

    /// <summary>
    /// Saves the chosen camera and presets into the single entry at `_SelIndex`, then closes the
    /// dialog.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
      uint MaskA = 0;
      FormToStruct();

      if (_AttRip == "0")
      {
        // For the `EMailA` list the fields are cleared first. A combo with no value therefore
        // stores "" rather than keeping the old value.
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
        // For the `EMailR` list nothing is cleared, so a combo with no value leaves that field as
        // it was.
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
    /// Applies the chosen camera and presets to every selected entry in the range for event kind
    /// `_dett`. Only indexes that `isZona` accepts are touched.
    /// </summary>
    private void btnAddPage_Click(object sender, EventArgs e)
    {
      short LBound = 0;
      short UBound = 0;
      short LBound1 = 0;
      short UBound1 = 0;
      uint MaskA = 0;
      FormToStruct();

      // `LBound`/`UBound` give the index range `[LBound, UBound)` in event terms, and `LBound1` is
      // the offset of that range in the email list. For example, LBound 0, UBound 3 and LBound1
      // 100 write entries 100 to 102.
      DeterminaLUBound(_dett, ref LBound, ref UBound);
      DeterminaLUBound1(_dett, ref LBound1, ref UBound1);

      for (int i = (int)LBound; i < UBound; i++)
      {
        // Indexes rejected by `isZona` are skipped even when their entry is selected.
        if (isZona(_dett, i))
        {
          if (_AttRip == "0")
          {
            if (_ram.SmartLan.EMailA[i + LBound1].Sel)
            {
              if (cmbTelecamera.Value != null)
                _ram.SmartLan.EMailA[i + LBound1].IDWebCam = cmbTelecamera.Value.ToString();
              if (cmbPreset1.Value != null)
                _ram.SmartLan.EMailA[i + LBound1].Preset1 = cmbPreset1.Value.ToString();
              if (cmbPreset2.Value != null)
                _ram.SmartLan.EMailA[i + LBound1].Preset2 = cmbPreset2.Value.ToString();
            }
          }
          else
          {
            if (_ram.SmartLan.EMailR[i + LBound1].Sel)
            {
              if (cmbTelecamera.Value != null)
                _ram.SmartLan.EMailR[i + LBound1].IDWebCam = cmbTelecamera.Value.ToString();
              if (cmbPreset1.Value != null)
                _ram.SmartLan.EMailR[i + LBound1].Preset1 = cmbPreset1.Value.ToString();
              if (cmbPreset2.Value != null)
                _ram.SmartLan.EMailR[i + LBound1].Preset2 = cmbPreset2.Value.ToString();
            }
          }
        }
      }

      // Zone alarm and zone exclusion keep a second entry `MAX_NUM_ZONE` places later for double
      // terminals. That entry gets the same values, but only when the first entry is selected.
      if (_dett == general.IDX_ALLARME_ZONA || _dett == general.IDX_ESCLUSIONE_ZONA)
      {
        for (int i = (int)LBound; i < UBound; i++)
        {
          // This loop does not call `isZona`; only the terminal type decides it.
          if (isDouble(i))
            if (_AttRip == "0")
            {
            if (_ram.SmartLan.EMailA[i + LBound1].Sel)
            {
              if (cmbTelecamera.Value != null)
                _ram.SmartLan.EMailA[i + LBound1 + general.MAX_NUM_ZONE].IDWebCam = cmbTelecamera.Value.ToString();
              if (cmbPreset1.Value != null)
                _ram.SmartLan.EMailA[i + LBound1 + general.MAX_NUM_ZONE].Preset1 = cmbPreset1.Value.ToString();
              if (cmbPreset2.Value != null)
                _ram.SmartLan.EMailA[i + LBound1 + general.MAX_NUM_ZONE].Preset2 = cmbPreset2.Value.ToString();
            }
            }
            else
          {
            if (_ram.SmartLan.EMailR[i + LBound1].Sel)
            {
              if (cmbTelecamera.Value != null)
                _ram.SmartLan.EMailR[i + LBound1 + general.MAX_NUM_ZONE].IDWebCam = cmbTelecamera.Value.ToString();
              if (cmbPreset1.Value != null)
                _ram.SmartLan.EMailR[i + LBound1 + general.MAX_NUM_ZONE].Preset1 = cmbPreset1.Value.ToString();
              if (cmbPreset2.Value != null)
                _ram.SmartLan.EMailR[i + LBound1 + general.MAX_NUM_ZONE].Preset2 = cmbPreset2.Value.ToString();
            }
          }
        }
      }
      Close();
    }

    /// <summary>
    /// Applies the chosen values to every selected entry across all `MAX_NUM_EVENTI` positions,
    /// whatever its event kind, then closes the dialog.
    /// </summary>
    private void btnAddAll_Click(object sender, EventArgs e)
    {
      FormToStruct();

      // Both lists are indexed from 0 to `MAX_NUM_EVENTI` - 1, so each must hold at least that
      // many entries.
      for (short i = 0; i < general.MAX_NUM_EVENTI; i++)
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
    #region ONVIF
    /// <summary>
    /// Returns true only when the platform found no SSL policy errors. A certificate with any error
    /// then fails validation.
    /// </summary>
    private static bool AcceptAllCertifications(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certification, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
    {
      return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
    }
    /// <summary>
    /// `ServerCertificateValidationCallback` is process-wide, so it applies to every later HTTPS
    /// request in the application, not just ONVIF calls.
    /// </summary>
    public static void IgnoreBadCertificates()
    {
      System.Net.ServicePointManager.ServerCertificateValidationCallback = AcceptAllCertifications;
    }
    /// <summary>
    /// Asks the device service at IP:port for its capabilities and stores the device, media and PTZ
    /// service addresses in the fields. `sISSSL` "1" selects https; any other value selects http.
    /// </summary>
    private void AggiornaIndirizziServizi(CustomBinding MyBind, string sISSSL, string IP, string sPort, string User, string Pass)
    {
      try
      {
        EndpointAddress MyEndPointAddress_DEVICE = null;
        onvif10_device.DeviceClient MyOnvifDeviceClient;
        PasswordDigestBehavior MyPasswordDigestBehavior;
        onvif10_device.GetCapabilitiesRequest CapabilitiesRequest;
        onvif10_device.GetCapabilitiesResponse CapabilitiesResponse;

        if (sISSSL == "1")
          MyEndPointAddress_DEVICE = new EndpointAddress("https://" + IP + ":" + sPort + "/onvif/device_service");
        else
          MyEndPointAddress_DEVICE = new EndpointAddress("http://" + IP + ":" + sPort + "/onvif/device_service");

        MyOnvifDeviceClient = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
        // The digest behavior adds the user and password to each SOAP request on this client; the
        // same behavior object is found again later by `VerificaPTZ`.
        MyPasswordDigestBehavior = new PasswordDigestBehavior(User, Pass);
        MyOnvifDeviceClient.Endpoint.Behaviors.Add(MyPasswordDigestBehavior);
        // Installs the certificate callback before the first call, so an https endpoint is checked
        // by it.
        IgnoreBadCertificates();
        CapabilitiesRequest = new onvif10_device.GetCapabilitiesRequest();
        CapabilitiesResponse = MyOnvifDeviceClient.GetCapabilities(CapabilitiesRequest);

        // Any failure, whether the device is unreachable, authentication fails or the reply has no
        // device section, ends in the empty catch. Fields not yet assigned then keep their earlier
        // values.
        device_service_url = CapabilitiesResponse.Capabilities.device.xAddr;

        if (CapabilitiesResponse.Capabilities.media != null)
          media_service_url = CapabilitiesResponse.Capabilities.media.xAddr;
        else
          media_service_url = "";

        if (CapabilitiesResponse.Capabilities.ptz != null)
          ptz_service_url = CapabilitiesResponse.Capabilities.ptz.xAddr;
        else
          ptz_service_url = "";
      }
      catch
      {

      }
    }
    #endregion
    /// <summary>
    /// Returns "1" only when a PTZ client is given, the device lists PTZ capabilities, at least one
    /// media profile exists, and a status query on the first profile returns a zoom position. Every
    /// other case and every exception gives "0".
    /// </summary>
    private string VerificaPTZ(CustomBinding MyBind, EndpointAddress MyEndPointAddress_DEVICE, onvif20_ptz.PTZClient My_PTZ_Client, onvif10_media.GetProfilesResponse MyProfilesResponse)
    {
      string Ret="0";
      onvif10_device.DeviceClient MyOnvifDeviceClient = null;

      try
      {
        if (My_PTZ_Client != null)
        {
          IgnoreBadCertificates();
          // Process-wide setting: later HTTP requests no longer send an "Expect: 100-continue"
          // header and wait for the server's interim reply.
          System.Net.ServicePointManager.Expect100Continue = false;
          
          float x;
          int VelZoom;

          MyOnvifDeviceClient = new onvif10_device.DeviceClient(MyBind, MyEndPointAddress_DEVICE);
          // Reuses the password-digest behavior already attached to the PTZ client, so the device
          // query sends the same credentials.
          MyOnvifDeviceClient.Endpoint.Behaviors.Add(My_PTZ_Client.Endpoint.Behaviors.Find<PasswordDigestBehavior>());
          onvif10_device.GetCapabilitiesRequest CapabilitiesRequest = new onvif10_device.GetCapabilitiesRequest();
          onvif10_device.GetCapabilitiesResponse CapabilitiesResponse = MyOnvifDeviceClient.GetCapabilities(CapabilitiesRequest);
          onvif.services.PTZCapabilities PTZCapabilities = CapabilitiesResponse.Capabilities.ptz;
          if (PTZCapabilities != null)
          {
            try
            {
              // `Profiles` must be non-null here; a null list throws and the inner catch returns
              // "0".
              if (MyProfilesResponse.Profiles.Length > 0)
              {
                onvif20_ptz.GetStatusRequest GetStatusRequest = new onvif20_ptz.GetStatusRequest(MyProfilesResponse.Profiles[0].token);
                onvif20_ptz.GetStatusResponse GetStatusResponse = My_PTZ_Client.GetStatus(GetStatusRequest);
                // A status reply without a position or zoom throws a `NullReferenceException`. The
                // camera is then reported as "0" even though it listed PTZ capabilities.
                x = GetStatusResponse.PTZStatus.position.zoom.x;
                // Zoom is scaled by 100 and rounded, so x = 0.35 gives 35. A NaN value makes the
                // conversion throw, which also ends in "0".
                VelZoom = Convert.ToInt32(x * 100);
                Ret = "1";
              }
            }
            catch
            {
              Ret = "0";
            }
          }
        }
      }
      catch (Exception)
      {
        // Errors from building the device client or from GetCapabilities land here and also give
        // "0".
        Ret = "0";
      }
      return Ret;
    }
	}
}
#endregion
