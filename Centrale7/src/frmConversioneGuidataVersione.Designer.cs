namespace Centrale7
{
    public partial class frmConversioneGuidataVersione : global::System.Windows.Forms.Form
    {
		private void LoadProgrammazioneTiny_20()
		{
			Database XMLData = new Database(null, this._DatiGlobali.StringheGlobali);
			FirebirdSql.Data.FirebirdClient.FbConnection cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
			int I;

			if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", this._NomeData, true) == true)
			{
				this.progressBar2.Maximum = 30;
				this.progressBar2.Value = 0;
				this.progressBar2.Visible = true;
				this.progressBar2.Refresh();
				this.progressBar2.Minimum = 0;
				XMLData.LoadAree20(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadModiInserimento(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE, this._Cliente);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTelefono10_50(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMacro(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadChiavi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE, this._Cliente);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCodici10_50(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCodiciTasti(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadEvento1020(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTastiere(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadFunzTastiere(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadIcona(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadProxi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadExpander(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTimerEXCEPTION(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTimerWOD_10(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTerminali(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadUscite(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadZone10(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadVettoreTerm(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMessaggi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMessaggiBuff(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadDescrizioni(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadDispositivi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCentrale10(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmartLan(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmartLanAddressBook(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmartMail(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadWlsPgmData(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadExpWls(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				// Inizializzazione telefonia
				this._RamGlobaleSOURCE.Ricevitore_viaradio = new general.t_ricevitore[general.MAX_NUM_PROXI];
				for (I = 0; I < general.MAX_NUM_PROXI; I++)
				{
					this._RamGlobaleSOURCE.Ricevitore_viaradio[I] = new general.t_ricevitore();
					this._RamGlobaleSOURCE.Ricevitore_viaradio[I].prg_chiavi_ricevitore = new general.t_prg_chiavi_ricevitore[general.MAX_NUM_CHIAVI];
					this._RamGlobaleSOURCE.Ricevitore_viaradio[I].prg_sensori_ricevitore = new general.t_prg_sensori_ricevitore[general.MAX_NUM_SENSORI_RICEVITORE];
					this._RamGlobaleSOURCE.Ricevitore_viaradio[I].associazioni_terminali = new general.t_associazioni_terminali[general.MAX_NUM_SENSORI_RICEVITORE];
				}
				this._RamGlobaleSOURCE.NumTelSmartlink = new general.t_numtel_smartlink[200];
				byte I2;
				for (I2 = 0; I2 < 200; I2++)
				{
					this._RamGlobaleSOURCE.NumTelSmartlink[I2] = new general.t_numtel_smartlink();
					this._RamGlobaleSOURCE.NumTelSmartlink[I2].numero = new byte[20];
					this._RamGlobaleSOURCE.NumTelSmartlink[I2].opzioni = new general.t_numtel_smartlink_opz();
				}
				this._RamGlobaleSOURCE.MacroSmartLink = new general.t_macro_smartlink[30];
				for (I2 = 0; I2 < 30; I2++)
				{
					this._RamGlobaleSOURCE.MacroSmartLink[I2] = new general.t_macro_smartlink();
					this._RamGlobaleSOURCE.MacroSmartLink[I2].parametro = new byte[4];
					this._RamGlobaleSOURCE.MacroSmartLink[I2].paramtro2 = new byte[4];
				}
				this._RamGlobaleSOURCE.smsSmartLink = new general.t_sms_smartlink[50];
				for (I2 = 0; I2 < 50; I2++)
					this._RamGlobaleSOURCE.smsSmartLink[I2] = new general.t_sms_smartlink();
				this._RamGlobaleSOURCE.messaggiSmartLink = new general.t_messaggi_smartlink[100];
				for (I2 = 0; I2 < 100; I2++)
					this._RamGlobaleSOURCE.messaggiSmartLink[I2] = new general.t_messaggi_smartlink();
				this._RamGlobaleSOURCE.controllocredito = new general.t_credit_check[4];
				for (I2 = 0; I2 < 4; I2++)
				{
					this._RamGlobaleSOURCE.controllocredito[I2] = new general.t_credit_check();
					this._RamGlobaleSOURCE.controllocredito[I2].num_e_mess_richiesta = new byte[40];
					this._RamGlobaleSOURCE.controllocredito[I2].numero_risposta = new byte[20];
					this._RamGlobaleSOURCE.controllocredito[I2].messaggio_risposta = new byte[30];
				}
				this._RamGlobaleSOURCE.altripar = new general.t_altri_par_nexus();
				this._RamGlobaleSOURCE.smartlinkvolume = new general.t_smartlink_volume();
				this.progressBar2.Visible = false;
				cn.Close();
			}
		}
		private void LoadProgrammazioneTiny_30()
		{
			Database XMLData = new Database(null, this._DatiGlobali.StringheGlobali);
			FirebirdSql.Data.FirebirdClient.FbConnection cn = new FirebirdSql.Data.FirebirdClient.FbConnection();
			int I;

			if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", this._NomeData, true) == true)
			{
				this.progressBar2.Maximum = 37;
				this.progressBar2.Value = 0;
				this.progressBar2.Visible = true;
				this.progressBar2.Refresh();
				this.progressBar2.Minimum = 0;
				XMLData.LoadAree20(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadModiInserimento(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE, this._Cliente);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTelefono10_50(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMacro(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadChiavi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE, this._Cliente);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCodici10_50(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCodiciTasti(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadEvento30(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTastiere(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadFunzTastiere(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadIcona(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadProxi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadExpander(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTimerEXCEPTION(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTimerWOD_10(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTerminali(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadUscite(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadZone30(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadVettoreTerm(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMessaggi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMessaggiBuff(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadDescrizioni(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadDispositivi30(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCentrale30(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmartLan(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmartLanAddressBook(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmartMail(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadWlsPgmData(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadViaradio30(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPatternSirena(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSirenaLed(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgSirena(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgAssociazioniTerminali(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgChiaviRicevitore(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgExtraRicevitore(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgSensoriRicevitore(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadOutAddr(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				// Inizializzazione telefonia
				this._RamGlobaleSOURCE.NumTelSmartlink = new general.t_numtel_smartlink[200];
				for (I = 0; I < 200; I++)
				{
					this._RamGlobaleSOURCE.NumTelSmartlink[I] = new general.t_numtel_smartlink();
					this._RamGlobaleSOURCE.NumTelSmartlink[I].numero = new byte[20];
					this._RamGlobaleSOURCE.NumTelSmartlink[I].opzioni = new general.t_numtel_smartlink_opz();
				}
				this._RamGlobaleSOURCE.MacroSmartLink = new general.t_macro_smartlink[30];
				for (I = 0; I < 30; I++)
				{
					this._RamGlobaleSOURCE.MacroSmartLink[I] = new general.t_macro_smartlink();
					this._RamGlobaleSOURCE.MacroSmartLink[I].parametro = new byte[4];
					this._RamGlobaleSOURCE.MacroSmartLink[I].paramtro2 = new byte[4];
				}
				this._RamGlobaleSOURCE.smsSmartLink = new general.t_sms_smartlink[50];
				for (I = 0; I < 50; I++)
					this._RamGlobaleSOURCE.smsSmartLink[I] = new general.t_sms_smartlink();
				this._RamGlobaleSOURCE.messaggiSmartLink = new general.t_messaggi_smartlink[100];
				for (I = 0; I < 100; I++)
					this._RamGlobaleSOURCE.messaggiSmartLink[I] = new general.t_messaggi_smartlink();
				this._RamGlobaleSOURCE.controllocredito = new general.t_credit_check[4];
				for (I = 0; I < 4; I++)
				{
					this._RamGlobaleSOURCE.controllocredito[I] = new general.t_credit_check();
					this._RamGlobaleSOURCE.controllocredito[I].num_e_mess_richiesta = new byte[40];
					this._RamGlobaleSOURCE.controllocredito[I].numero_risposta = new byte[20];
					this._RamGlobaleSOURCE.controllocredito[I].messaggio_risposta = new byte[30];
				}
				this._RamGlobaleSOURCE.altripar = new general.t_altri_par_nexus();
				this._RamGlobaleSOURCE.smartlinkvolume = new general.t_smartlink_volume();
				this.progressBar2.Visible = false;
				cn.Close();
			}
		}
		private void LoadProgrammazioneTiny_50()
		{
			Database XMLData = new Database(null, this._DatiGlobali.StringheGlobali);
			FirebirdSql.Data.FirebirdClient.FbConnection cn = new FirebirdSql.Data.FirebirdClient.FbConnection();

			if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", this._NomeData, true) == true)
			{
				this.progressBar2.Maximum = 48;
				this.progressBar2.Value = 0;
				this.progressBar2.Visible = true;
				this.progressBar2.Refresh();
				this.progressBar2.Minimum = 0;
				XMLData.LoadAree20(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadModiInserimento(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE, this._Cliente);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTelefono10_50(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMacro(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadChiavi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE, this._Cliente);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCodici51(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCodiciTasti(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadEvento40(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTastiere(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadFunzTastiere(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadIcona(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadProxi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadExpander(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTimerEXCEPTION(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTimerWOD_50(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadTerminali(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadUscite(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadZone30(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadVettoreTerm(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMessaggi(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMessaggiBuff(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadDescrizioni(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadDispositivi30(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCentrale40(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmartLan(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmartLanAddressBook(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmartMail(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadWlsPgmData(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadViaradio30(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPatternSirena(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSirenaLed(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgSirena(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgAssociazioniTerminali(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgChiaviRicevitore(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgExtraRicevitore(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadPrgSensoriRicevitore(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadOutAddr(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.Loadevprogcontatore(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.Loadevprogtempor(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.Loadeventoprogrammabile(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadNumTelNexus(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadMacroNexus(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadSmsNexus(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadAltriparNexus(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadCreditCheckNexus(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadVolumeNexus(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				XMLData.LoadGPRS(this._NumeroSerie, cn, ref this._RamGlobaleSOURCE);
				this.progressBar2.Value += 1;
				this.progressBar2.Refresh();
				this.progressBar2.Visible = false;
				cn.Close();
			}
		}
    }
}
