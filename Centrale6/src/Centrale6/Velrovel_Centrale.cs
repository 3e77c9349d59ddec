/*
 * Keeps the settings in _ram and the controls of this page in step, and reads or writes the whole
 * programming to the panel through Comm. StructToForm copies the values into the controls, and
 * every later edit copies all the controls back through FormToStruct. The _caricamento flag stops
 * that copy-back while controls are being loaded. The area settings come only from Aree[0] and the
 * periodic event only from Eventi_Periodici[0]. Both read and send first check the firmware
 * revision, then run a fixed chain of blocks while the main form's sections and tabs are disabled.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
	/// <summary>
	/// Pagina dei parametri della centrale (nodo VELROVEL_CENTRALE): descrizione, codice installatore,
	/// tempi e opzioni dell'area, ritardi e volumi, ora legale, evento periodico e GPRS. I suoi
	/// pulsanti leggono e inviano l'intera programmazione (gli strumenti Leggi/Invia di IxraVex li
	/// richiamano).
	/// </summary>
	public partial class Velrovel_Centrale : Form
	{
		/// <summary>
		/// The data every method works on: StructToForm reads it, FormToStruct overwrites its
		/// fields, and every Comm call receives it by ref.
		/// </summary>
		public general.Tag_RAM_Globale _ram;
		public globaldef.globaldatatype _DatiGlobali;
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		private formMain _myForm;
		/// <summary>
		/// Set only while StructToForm fills the controls, so the change events fired by that
		/// filling do not write half-loaded values back into _ram.
		/// </summary>
		private bool _caricamento;

		/// <summary>
		/// Captions are set before values so the form is complete on first show. _myForm is kept to
		/// disable its sections during communication and to rebuild its lists after a read.
		/// </summary>
		public Velrovel_Centrale(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myForm)
		{
			InitializeComponent();
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_Cliente = cliente;
			_myForm = myForm;
			ImpostaLingua();
			StructToForm();
		}

		public void ImpostaLingua()
		{
			// Every caption comes from string table 21022 at its own index, 100 to 123 in control
			// order, so a new control needs an unused index in that table.
			toolStripButton1.ToolTipText = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 100, true);
			toolStripButton2.ToolTipText = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 101, true);
			toolStripButton3.ToolTipText = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 102, true);
			lblDescrizione.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 103, true);
			lblCodiceInstallatore.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 104, true);
			lblTempoUscita.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 105, true);
			lblTempoIngresso.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 106, true);
			lblTempoIngresso2.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 107, true);
			lblTempoPreavviso.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 108, true);
			lblTempoRonda.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 109, true);
			lblTimerArea.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 110, true);
			chkAutoreset.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 111, true);
			chkSelfArm.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 112, true);
			chkResetTel.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 113, true);
			lblRitBatteria.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 114, true);
			lblRitRete.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 115, true);
			lblVoiceVol.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 116, true);
			lblDtmfVol.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 117, true);
			chkOraLegale.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 118, true);
			lblEvPeriodico.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 119, true);
			lblPeriodicita.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 120, true);
			lblAPN.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 121, true);
			lblDominio.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 122, true);
			lblPorta.Text = StringheFunct.CercaStringa(21022, _DatiGlobali.StringheGlobali, 123, true);
		}

		/// <summary>
		/// Setting NumericUpDown.Value outside Minimum..Maximum throws, so stored values are
		/// clamped first; with a range of 0 to 60, a stored 90 is shown as 60.
		/// </summary>
		private static decimal Limita(NumericUpDown nud, decimal valore)
		{
			return Math.Max(nud.Minimum, Math.Min(nud.Maximum, valore));
		}

		public void StructToForm()
		{
			_caricamento = true;
			txtDescrizione.Text = _ram.Centrale.Descrizione;
			txtCodiceInstallatore.Text = _ram.CodiceInstallatore;
			nudTempoUscita.Value = Limita(nudTempoUscita, _ram.Aree[0].tempo_uscita);
			nudTempoIngresso.Value = Limita(nudTempoIngresso, _ram.Aree[0].tempo_ingresso);
			nudTempoIngresso2.Value = Limita(nudTempoIngresso2, _ram.Aree[0].tempo_ingresso2);
			nudTempoPreavviso.Value = Limita(nudTempoPreavviso, _ram.Aree[0].tempo_preavviso);
			nudTempoRonda.Value = Limita(nudTempoRonda, _ram.Aree[0].tempo_ronda);
			nudTimerArea.Value = Limita(nudTimerArea, _ram.Aree[0].opzioni.timer);
			chkAutoreset.Checked = _ram.Aree[0].opzioni.autoreset == 1;
			chkSelfArm.Checked = _ram.Aree[0].opzioni.self_arm == 1;
			chkResetTel.Checked = _ram.Aree[0].opzioni.reset_tel == 1;
			nudRitBatteria.Value = Limita(nudRitBatteria, _ram.Centrale.Rit_Batteria_Bassa);
			nudRitRete.Value = Limita(nudRitRete, _ram.Centrale.Rit_Mancanza_Rete);
			nudVoiceVol.Value = Limita(nudVoiceVol, _ram.Centrale.Voice_Vol);
			nudDtmfVol.Value = Limita(nudDtmfVol, _ram.Centrale.Dtmf_Vol);
			chkOraLegale.Checked = _ram.Centrale.PassaOraLegale == 1;
			// With no periodic events (null or empty array), the date and period controls keep
			// whatever they held before.
			if (_ram.Eventi_Periodici != null && _ram.Eventi_Periodici.Length > 0)
			{
				// DateTimePicker also throws on a value outside MinDate..MaxDate; an out-of-range
				// date leaves the picker unchanged, while the period below is still clamped.
				if (_ram.Eventi_Periodici[0].evt_periodico >= dtpEvPeriodico.MinDate && _ram.Eventi_Periodici[0].evt_periodico <= dtpEvPeriodico.MaxDate)
					dtpEvPeriodico.Value = _ram.Eventi_Periodici[0].evt_periodico;
				nudPeriodicita.Value = Limita(nudPeriodicita, _ram.Eventi_Periodici[0].periodicita);
			}
			txtAPN.Text = _ram.gprs.APN_NAME;
			txtDominio.Text = _ram.gprs.DOMAIN_NAME;
			txtPorta.Text = _ram.gprs.PORT;
			_caricamento = false;
		}

		public void FormToStruct()
		{
			// Every control is copied on each call, not only the one that changed, so this runs in
			// full after any single edit.
			_ram.Centrale.Descrizione = txtDescrizione.Text;
			_ram.CodiceInstallatore = txtCodiceInstallatore.Text;
			// Convert.ToByte on a decimal rounds and throws OverflowException above 255, so each
			// of these controls must keep its Maximum within a byte.
			_ram.Aree[0].tempo_uscita = Convert.ToByte(nudTempoUscita.Value);
			_ram.Aree[0].tempo_ingresso = Convert.ToByte(nudTempoIngresso.Value);
			_ram.Aree[0].tempo_ingresso2 = Convert.ToByte(nudTempoIngresso2.Value);
			_ram.Aree[0].tempo_preavviso = Convert.ToByte(nudTempoPreavviso.Value);
			_ram.Aree[0].tempo_ronda = Convert.ToByte(nudTempoRonda.Value);
			_ram.Aree[0].opzioni.timer = Convert.ToByte(nudTimerArea.Value);
			// Convert.ToByte(bool) gives 1 or 0, the same encoding StructToForm tests with == 1.
			_ram.Aree[0].opzioni.autoreset = Convert.ToByte(chkAutoreset.Checked);
			_ram.Aree[0].opzioni.self_arm = Convert.ToByte(chkSelfArm.Checked);
			_ram.Aree[0].opzioni.reset_tel = Convert.ToByte(chkResetTel.Checked);
			_ram.Centrale.Rit_Batteria_Bassa = Convert.ToByte(nudRitBatteria.Value);
			_ram.Centrale.Rit_Mancanza_Rete = Convert.ToByte(nudRitRete.Value);
			_ram.Centrale.Voice_Vol = Convert.ToByte(nudVoiceVol.Value);
			_ram.Centrale.Dtmf_Vol = Convert.ToByte(nudDtmfVol.Value);
			_ram.Centrale.PassaOraLegale = Convert.ToByte(chkOraLegale.Checked);
			if (_ram.Eventi_Periodici != null && _ram.Eventi_Periodici.Length > 0)
			{
				_ram.Eventi_Periodici[0].evt_periodico = dtpEvPeriodico.Value;
				// Convert.ToUInt16 limits this control to 0..65535.
				_ram.Eventi_Periodici[0].periodicita = Convert.ToUInt16(nudPeriodicita.Value);
			}
			_ram.gprs.APN_NAME = txtAPN.Text;
			_ram.gprs.DOMAIN_NAME = txtDominio.Text;
			_ram.gprs.PORT = txtPorta.Text;
		}

		private void Valore_Changed(object sender, EventArgs e)
		{
			// Shared change handler: any edit after loading pushes the whole form into _ram at
			// once.
			if (!_caricamento) FormToStruct();
		}

		/// <summary>Durante la comunicazione le sezioni, le schede e la barra restano ferme.</summary>
		private void AbilitaDisabilitaOperazioni(bool abilita)
		{
			toolStrip1.Enabled = abilita;
			_myForm.utSezioni.Enabled = abilita;
			_myForm.tabControl1.Enabled = abilita;
			// The wait cursor is set on this form only.
			this.Cursor = abilita ? Cursors.Default : Cursors.WaitCursor;
		}

		//Leggi: l'intera programmazione dalla centrale
		public void toolStripButton1_Click(object sender, EventArgs e)
		{
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true);
			AbilitaDisabilitaOperazioni(false);
			try
			{
				// If the firmware check fails, nothing is read; the return still passes through
				// finally, so the controls are enabled again.
				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
					return;

				// ogni blocco è letto solo se i precedenti sono riusciti
				bool ret = myComm.LeggiOpzioniCentrale(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiParametriArea(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiEP(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiParPassaOraLegale(ref _ram)
					&& myComm.LeggiGprsNexus(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiParametriTelefono(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiOpzioniBilanciamentoVolume(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiEventi(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.LeggiCodici(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.LeggiDescrizioniCodici(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.LeggiTelefono(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.LeggiDescrizioniNumTel(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.LeggiScenario(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.LeggiDescrizioniScenari(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.LeggiTimer(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.LeggiMacroSmartLink(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiComandodachiamata(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiTestoXinvioSMS(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiAltriParNexus(ref _ram, ref toolStripProgressBar1)
					&& myComm.LeggiParSurvival(ref _ram, ref toolStripProgressBar1);

				// Runs even when the chain stopped early, so the output vectors reflect any blocks
				// that were read; the main form's lists and this page are refreshed only when
				// every block succeeded.
				general.AggiornaVettoriUscite(ref _ram);
				if (ret)
				{
					// The main form rebuilds its phone, code, arming-mode and event lists up to
					// their maximum counts from the newly read _ram.
					_myForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
					_myForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
					_myForm.aggiungiModoInserimento(general.MAX_NUM_MODI_INS, true);
					_myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
					StructToForm();
				}
			}
			finally
			{
				// Runs on success, on early return and on an exception, so the UI is never left
				// disabled with the progress bar showing.
				toolStripProgressBar1.Visible = false;
				AbilitaDisabilitaOperazioni(true);
			}
		}

		//Invia: l'intera programmazione alla centrale
		public void toolStripButton2_Click(object sender, EventArgs e)
		{
			// Moving focus off the control being edited commits its typed text, so FormToStruct
			// reads the final values.
			toolStrip1.Focus();
			FormToStruct();
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true);
			AbilitaDisabilitaOperazioni(false);
			try
			{
				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
					return;

				// Sends the same blocks in the same order as the read chain; && stops the chain at
				// the first block that returns false.
				bool ret = myComm.ScriviOpzioniCentrale(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviParametriArea(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviEP(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviParPassaOraLegale(ref _ram)
					&& myComm.ScriviGprsNexus(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviParametriTelefono(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviOpzioniBilanciamentoVolume(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviTerminali(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviEventi(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.ScriviCodici(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.ScriviDescrizioniCodici(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.ScriviTelefono(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.ScriviDescrizioniNumTel(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.ScriviScenario(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.ScriviDescrizioniScenari(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.ScriviTimer(ref _ram, 65535, ref toolStripProgressBar1)
					&& myComm.ScriviMacroSmartLink(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviComandodachiamata(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviTestoXinvioSMS(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviAltriParNexus(ref _ram, ref toolStripProgressBar1)
					&& myComm.ScriviParSurvival(ref _ram, ref toolStripProgressBar1);
				// Runs once the chain has finished, whether or not every block succeeded, but not
				// after a failed firmware check.
				myComm.ResetBus();
			}
			finally
			{
				toolStripProgressBar1.Visible = false;
				AbilitaDisabilitaOperazioni(true);
			}
		}

		// Utente e password dell'APN
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// The APN dialog works on the same _ram; a form shown with ShowDialog is not disposed
			// when it closes, hence the explicit Dispose.
			Velrovel_AdvAPN apn = new Velrovel_AdvAPN(ref _ram, ref _DatiGlobali, ref _Cliente);
			apn.ShowDialog();
			apn.Dispose();
		}
	}
}
