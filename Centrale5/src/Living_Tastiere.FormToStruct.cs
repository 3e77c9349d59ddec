/*
 * Copies the keypad editing form into the shared _ram configuration and moves keypad data between
 * _ram and the panel through Comm. formToStruct packs one keypad entry from the controls: flag
 * bits, area mask, function-key types, authorisation bits and parameters. On firmware 5.0, 5.1 and
 * 6.0 it also sets the keypad type and frees the physical terminal slots the keypad takes over.
 * The read button opens a connection, checks firmware, reads each index in _TASTIERE, closes, then
 * calls structToForm. The write, print and closing paths run formToStruct first, and
 * AbilitaDisabilitaOperazioni locks the navigation controls while the panel is being read or
 * written.
 */
#region Using directives
using System;
using Infragistics.Win;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using System.IO.Ports;

#endregion
namespace Centrale5
{
	//TASTIERE
	public partial class Living_Tastiere : System.Windows.Forms.Form
	{
		#region Conversione strutture

/// <summary>
/// tast indexes the _ram keypad arrays. The same controls are read whatever tast is, so a loop over
/// _TASTIERE copies identical settings into every listed keypad.
/// </summary>
private void formToStruct(byte tast)
{
    // -------- FLAGS --------
    _ram.tastiere[tast].flags = 0;
    // flags is cleared just above, so unchecked boxes end as 0. If SetBit sets bit n, checking
    // only chkNoSuonoTIN and chkEscludiSabotaggio gives 0x84 (132).
    _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, 0, chkNoTemperatura.Checked);
    _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, 1, chkNoSuonoTOUT.Checked);
    _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, 2, chkNoSuonoTIN.Checked);
    _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, 3, chkSuonoOUT.Checked);
    _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, 4, chkEscludiChime.Checked);
    _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, 5, chkLedOffStandBy.Checked);
    _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, 6, chkEscludiSupervisione.Checked);
    _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, 7, chkEscludiSabotaggio.Checked);
    _ram.Descrizioni.tastiere[tast].descrizione = tbDescr.Text;
    // Unlike flags, aree is not cleared first, so any bit with no matching checkbox keeps its
    // previous value. Controls other than check editors, such as labels, are skipped.
    for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
    {
        if (ultraGroupBox4.Controls[i] is UltraCheckEditor)
        {
            // Each checkbox's Tag is its area's bit number in the 16-bit aree mask, and checkboxes
            // with the same Tag write the same bit.
            _ram.tastiere[tast].aree = myLib.general.SetBit16(_ram.tastiere[tast].aree, Convert.ToByte(ultraGroupBox4.Controls[i].Tag), ((UltraCheckEditor)ultraGroupBox4.Controls[i]).Checked);
        }
    }

    // tipo is the combo's position, so item order in each ucmacro combo is the macro type code.
    // With no selection, -1 cast to byte becomes 255 in an unchecked context.
    _ram.tastiere[tast].tasti_funzione[0].tipo = (byte)ucmacro1.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[1].tipo = (byte)ucmacro2.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[2].tipo = (byte)ucmacro3.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[3].tipo = (byte)ucmacro4.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[4].tipo = (byte)ucmacro5.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[5].tipo = (byte)ucmacro6.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[6].tipo = (byte)ucmacro7.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[7].tipo = (byte)ucmacro8.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[8].tipo = (byte)ucmacro9.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[9].tipo = (byte)ucmacro10.SelectedIndex;
    _ram.tastiere[tast].tasti_funzione[10].tipo = (byte)ucmacro11.SelectedIndex;  //ex pimpante
    _ram.tastiere[tast].tasti_funzione[11].tipo = (byte)ucmacro12.SelectedIndex; //ex pimpante

    UltraComboEditor myTipoAutorizz;
    // ucaut1..ucaut12 are looked up by name, including nested children. Each name must exist, or
    // the [0] index throws.
    for (byte iTasto=0; iTasto < 12; iTasto++) 
    {
        myTipoAutorizz = (UltraComboEditor)ultraExpandableGroupBox1.Controls.Find("ucaut" + (iTasto + 1).ToString(), true)[0];
        // Only bits 0-2 of opzioni change. Value 0 clears all three, 1 sets bit 0, 2 sets bits 0
        // and 1, and 3 sets bit 2 only. Example: opzioni 0x84 with value 2 becomes 0x83. A null
        // Value converts to 0, and values above 3 leave the bits as they were.
        switch (Convert.ToByte(myTipoAutorizz.Value))
        {
            case 0:
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 0, false);
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 1, false);
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 2, false);
                break;
            case 1:
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 0, true);
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 1, false);
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 2, false);
                break;
            case 2:
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 0, true);
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 1, true);
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 2, false);
                break;
            case 3:
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 0, false);
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 1, false);
                _ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[iTasto].opzioni.opzioni, 2, true);
                break;
        }
    }

    // parametro is the selected item's DataValue, not its position, so output macros store a
    // terminal or fixed-output number. Every ucpar combo needs a selected item here, and the
    // single-item "-" list yields 0.
    _ram.tastiere[tast].tasti_funzione[0].parametro = Convert.ToByte(ucpar1.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[1].parametro = Convert.ToByte(ucpar2.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[2].parametro = Convert.ToByte(ucpar3.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[3].parametro = Convert.ToByte(ucpar4.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[4].parametro = Convert.ToByte(ucpar5.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[5].parametro = Convert.ToByte(ucpar6.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[6].parametro = Convert.ToByte(ucpar7.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[7].parametro = Convert.ToByte(ucpar8.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[8].parametro = Convert.ToByte(ucpar9.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[9].parametro = Convert.ToByte(ucpar10.SelectedItem.DataValue);
    _ram.tastiere[tast].tasti_funzione[10].parametro = Convert.ToByte(ucpar11.SelectedItem.DataValue); //ex pimpante
    _ram.tastiere[tast].tasti_funzione[11].parametro = Convert.ToByte(ucpar12.SelectedItem.DataValue); //ex pimpante

    // Firmware must have at least three characters, such as "6.0", or Substring throws.
    string currentFw = _Cliente.Firmware.Substring(0, 3);
    if ((currentFw == "5.0") || (currentFw == "5.1") || (currentFw == "6.0"))
    {
        // Nella v2.00 è stato abbinato ad ogni terminale il suo riferimento fisico nella catena del BUS.
        // In questo modo è possibile dichiarare alien o mappe come morsettiera fisica di due segmenti BUS.
        short firstIndiceCorr = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_Cliente.Modello), 1, Convert.ToInt16(tast), 0);
        // The two lookups differ only in their last argument, 0 or 1. They give the two slots in
        // VettoreTerminaliFisici tied to this keypad.
        short secondIndiceCorr = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_Cliente.Modello), 1, Convert.ToInt16(tast), 1);
        // Values come from CaricaComboTipoTastiere: 0 and 1, plus 5 on firmware 6.0. Any other
        // value leaves TipoTastiera unchanged.
        switch (Convert.ToInt32(ucTipoTastiera.Value))
        {
            case 0:
                //msti
                // Stored types 1, 2 and 6 also show as type 0 and are kept.
                if (_ram.tastiere[tast].TipoTastiera != 1 && _ram.tastiere[tast].TipoTastiera != 2 && _ram.tastiere[tast].TipoTastiera != 6)
                    _ram.tastiere[tast].TipoTastiera = (byte)EnumTipoTastiera.MAPPE;
                break;
            case 1:
                //alien                
                if (cmbModello.SelectedIndex == (int)typKeypad.keypadTouch7)
                {
                    // In VettoreTerminaliFisici, 255 marks a free slot. Each occupied slot has its
                    // logical terminal's tipo_term set to 4 and is then freed, so the keypad takes
                    // over both slots. Models other than touch7 and alien55 leave the type
                    // unchanged.
                    _ram.tastiere[tast].TipoTastiera = (byte)EnumTipoTastiera.ALIEN;
                    if (_ram.VettoreTerminaliFisici[firstIndiceCorr] != 255)
                    {
                        _ram.Terminali[_ram.VettoreTerminaliFisici[firstIndiceCorr]].tipo_term = 4;
                        _ram.VettoreTerminaliFisici[firstIndiceCorr] = 255;
                    }
                    if (_ram.VettoreTerminaliFisici[secondIndiceCorr] != 255)
                    {
                        _ram.Terminali[_ram.VettoreTerminaliFisici[secondIndiceCorr]].tipo_term = 4;
                        _ram.VettoreTerminaliFisici[secondIndiceCorr] = 255;
                    }
                }
                else if(cmbModello.SelectedIndex == (int)typKeypad.keypadAlien55)
                    _ram.tastiere[tast].TipoTastiera = (byte)EnumTipoTastiera.ALIEN55;
                break;
            case 5:
                //web service
                _ram.tastiere[tast].TipoTastiera = (byte)EnumTipoTastiera.ALIENTASTWEBSERVICE;
                // The same two slots are released as for the touch alien keypad, but here the
                // model is not checked.
                if (_ram.VettoreTerminaliFisici[firstIndiceCorr] != 255)
                {
                    _ram.Terminali[_ram.VettoreTerminaliFisici[firstIndiceCorr]].tipo_term = 4;
                    _ram.VettoreTerminaliFisici[firstIndiceCorr] = 255;
                }
                if (_ram.VettoreTerminaliFisici[secondIndiceCorr] != 255)
                {
                    _ram.Terminali[_ram.VettoreTerminaliFisici[secondIndiceCorr]].tipo_term = 4;
                    _ram.VettoreTerminaliFisici[secondIndiceCorr] = 255;
                }
                break;
            default:
                break;
        }  
    }
    // This runs after TipoTastiera is settled, under the same firmware condition as the type
    // switch.
    if ((currentFw == "5.0") || (currentFw == "5.1") || (currentFw == "6.0")) FormToStructAlien();
    // Convert.ToByte rounds the decimal to the nearest even integer and throws outside 0-255. The
    // value is stored on every firmware but only written to the panel by the firmware-gated
    // ScriviVettoreIsteresi.
    _ram.VettoreIsteresi[tast] = Convert.ToByte(nudIsteresi.Value);
}

		#endregion
		#region Abilitazione/Disabilitazione delle operazioni

		/// <summary>
		/// Op 1 locks this toolbar plus the main form's tree and tab control during panel traffic,
		/// and Op 0 unlocks them. Other values do nothing. Both button handlers unlock on every
		/// return path unless an exception escapes.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op)
		{
			switch (Op)
			{
				case 0:
					this.toolStrip1.Enabled = true;
					_myMainForm.ultraTree1.Enabled = true;
					_myMainForm.tabControl1.Enabled = true;
					break;
				case 1:
					this.toolStrip1.Enabled = false;
					_myMainForm.ultraTree1.Enabled = false;
					_myMainForm.tabControl1.Enabled = false;
					break;
				default:
					break;
			}
		}

		#endregion

		#region Callbacks

private void toolStripButton1_Click(System.Object sender, System.EventArgs e)
{
    // The connection is opened here and closed by ChiudiConnessione on both branches below.
    Comm commandManager = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)EnumPlatform.COMMAPI, true); //&OPENCLOSE
    bool bTmp = commandManager.bVerificaAreeInserite;
    // Area checking is switched off only for the firmware query and restored before any keypad
    // read, so the reads run with the caller's setting.
    commandManager.bVerificaAreeInserite = false;
    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
    AbilitaDisabilitaOperazioni(1);

    // If the firmware check fails, nothing is read and _ram stays as it was.
    if (!(commandManager.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
    {
        commandManager.bVerificaAreeInserite = bTmp;
        commandManager.ChiudiConnessione();
        AbilitaDisabilitaOperazioni(0);
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }
    else
    {
        string currentFw = _Cliente.Firmware.Substring(0, 3);
        commandManager.bVerificaAreeInserite = bTmp;
        if (_nDev == 1)
        {
            if (commandManager.LeggiTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1))
                commandManager.LeggiDescrizioniTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1);
            // Hysteresis is read for any firmware prefix outside this list, which includes 6.0.
            // The wireless device read happens only on 6.0. Descriptions are read only when
            // LeggiTastiere succeeds.
            if ((currentFw != "1.0") && (currentFw != "2.0") && (currentFw != "2.1") && (currentFw != "3.0") && (currentFw != "4.0") && (currentFw != "5.0") && (currentFw != "5.1")) commandManager.LeggiVettoreIsteresi(ref _ram, _TASTIERE[0], ref toolStripProgressBar1);
            if (currentFw == "6.0") commandManager.LeggiWLSDevice_Tastiere(ref _ram);
        }
        else
        {
            // LeggiWLSDevice_Tastiere takes no keypad index, so on 6.0 it repeats once per device.
            for (byte N = 0; N < _nDev; N++)
            {
                if (commandManager.LeggiTastiere(ref _ram, _TASTIERE[N], ref toolStripProgressBar1))
                    commandManager.LeggiDescrizioniTastiere(ref _ram, _TASTIERE[N], ref toolStripProgressBar1);
                if ((currentFw != "1.0") && (currentFw != "2.0") && (currentFw != "2.1") && (currentFw != "3.0") && (currentFw != "4.0") && (currentFw != "5.0") && (currentFw != "5.1")) commandManager.LeggiVettoreIsteresi(ref _ram, _TASTIERE[N], ref toolStripProgressBar1);
                if (currentFw == "6.0") commandManager.LeggiWLSDevice_Tastiere(ref _ram);
            }
        }
        // After the reads, the main form's message headers and events are rebuilt. structToForm
        // then reloads this form from _ram once the connection is closed.
        _myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
        _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
        commandManager.ChiudiConnessione();
        AbilitaDisabilitaOperazioni(0);
        structToForm();
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }
}
		private void toolStripButton2_Click(System.Object sender, System.EventArgs e)
		{
			Comm commandManager;
			if (_nDev > 1) //&QATAR
			{
				// The form is committed to _ram before the connection opens, so _ram is updated
				// even if the firmware check then fails.
				for(byte N = 0; N < _nDev; N++) formToStruct(_TASTIERE[N]);
			} //&QATAR
			else formToStruct(_TASTIERE[0]);
			commandManager = new Comm(_ram, _DatiGlobali,ref _Cliente, (byte)EnumPlatform.COMMAPI, true); //&OPENCLOSE
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			AbilitaDisabilitaOperazioni(1);
            if (!(commandManager.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
            {
                commandManager.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			else
			{
				if (_nDev > 1) //&QATAR
				{
					// With several devices, a yes/no prompt guards the writes. Answering No skips
					// every write, but ResetBus and close still run.
					if(System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "0x0647", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						for(byte N = 0; N < _nDev; N++)
						{
							// Each write step runs only if the previous one returned true. A
							// failure stops the remaining steps for that device, and the loop
							// moves on to the next one.
							if (commandManager.ScriviTastiere(ref _ram, _TASTIERE[N], ref toolStripProgressBar1))
							{
								if (commandManager.ScriviConfigurazioneTastiere(ref _ram, _TASTIERE[N], ref toolStripProgressBar1))
								{
									if (commandManager.ScriviDescrizioniTastiere(ref _ram, _TASTIERE[N], ref toolStripProgressBar1))
									{//&N110
										// Hysteresis is written only for firmware prefixes outside
										// the listed older ones.
										if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1") && (_Cliente.Firmware.Substring(0, 3) != "3.0") && (_Cliente.Firmware.Substring(0, 3) != "4.0") && (_Cliente.Firmware.Substring(0, 3) != "5.0") && (_Cliente.Firmware.Substring(0, 3) != "5.1")) commandManager.ScriviVettoreIsteresi(ref _ram, _TASTIERE[N], ref toolStripProgressBar1);
									}//&N110
								}
							}
						}
					}
				} //&QATAR
				else
				{
					if (commandManager.ScriviTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1))
					{
						if (commandManager.ScriviConfigurazioneTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1))
						{
							if (commandManager.ScriviDescrizioniTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1))
							{//&N110
								if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1") && (_Cliente.Firmware.Substring(0, 3) != "3.0") && (_Cliente.Firmware.Substring(0, 3) != "4.0") && (_Cliente.Firmware.Substring(0, 3) != "5.0") && (_Cliente.Firmware.Substring(0, 3) != "5.1")) commandManager.ScriviVettoreIsteresi(ref _ram, _TASTIERE[0], ref toolStripProgressBar1);
							}//&N110
						}
					}
				}
				// Whenever the firmware check passed, the bus is reset before closing, even if
				// writes failed or were declined.
				commandManager.ResetBus();
				commandManager.ChiudiConnessione();
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Closing commits the form, and the map control when present, into _ram only; nothing is
		/// sent to the panel.
		/// </summary>
		private void Living_Tastiere_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//&QATAR+sx.1.7
			if (_nDev > 1)
			{
				for(byte N = 0; N < _nDev; N++) formToStruct(_TASTIERE[N]);
			}
			else formToStruct(_TASTIERE[0]);
			//&QATAR-sx.1.7
			if(isVisibleMapsMan)
			{
				if (TabMappeAlien.Controls.Count > 0)
				{
					// Load adds this control as the tab's only child when isVisibleMapsMan is set,
					// which makes the cast at index 0 hold.
					ucConfMaps_ALIEN myCtrl = (ucConfMaps_ALIEN)TabMappeAlien.Controls[0];
					myCtrl.FormToStructAll();
				}
			}
		}
		private void Living_Tastiere_Load(object sender, System.EventArgs e)
		{
			object[] myTabDati = new object[2];
			// The first matching flag picks startPath, and "Alien" is used when none match.
			if (MyPers.isLorvivo) startPath = "Q_TOUCH";
			else if(MyPers.isBrirolix) startPath = "Progress";
			else if (MyPers.isBrirolix2) startPath = "Progress2";
			else startPath = "Alien";

			if(isVisibleMapsMan)
			{
				// The map control is built for _TASTIERE[0] only.
				ucConfMaps_ALIEN myCtrl = new ucConfMaps_ALIEN(ref _ram, _DatiGlobali,_Cliente, _TASTIERE[0], this);
				myCtrl.Dock = DockStyle.Fill;
				TabMappeAlien.Controls.Add(myCtrl);
			}
			// The chart rows are zeroed before the table is bound, then structToForm fills the
			// controls from _ram.
			for (int y = 0; y < general.MAX_NUM_AREE_INS; y++)
			{
				Riga1[y] = 0;
				Riga2[y] = 0;
			}
			myTabDati[0] = Riga1;
			myTabDati[1] = Riga1;
			ultraChart1.Data.DataSource = getTable(myTabDati);
			structToForm();
        }

		/// <summary>
		/// Rebuilds a parameter combo for one macro type. Each item's DataValue is what
		/// formToStruct later stores as parametro. selected preselects by position for modes and
		/// notes, and by value for outputs.
		/// </summary>
		private void caricaComboParametriMacro(ref UltraComboEditor mycombo , int TipoMacro, byte selected) //&AGGIUNGIMACROS
		{
			mycombo.Items.Clear();
			switch(TipoMacro)
			{
				case (byte)EnumMacro.ABILITAZIONE_MODO_INSERIMENTO:
					for(byte N=0; N < general.MAX_NUM_MODI_INS; N++) mycombo.Items.Add(N, _ram.Descrizioni.modins[N].descrizione);
					mycombo.SelectedIndex = selected;
					break;
				case (byte)EnumMacro.ATTIVAZIONE_USCITA:
				case (byte)EnumMacro.DISATTIVAZIONE_USCITA:
					// The three fixed outputs use values MAX_NUM_ZONE to MAX_NUM_ZONE+2, after the
					// zone numbers.
					mycombo.Items.Add((int)general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
					mycombo.Items.Add((int)general.MAX_NUM_ZONE+ 1, _ram.Descrizioni.uscitefisse[1].descrizione);
					mycombo.Items.Add((int)general.MAX_NUM_ZONE+ 2, _ram.Descrizioni.uscitefisse[2].descrizione);
					for(byte N=0; N < general.MAX_NUM_TERMINALI_FISICI; N++)
					{
                        // On MXN and MXN_3G, slots 5-9 are skipped. The nested if without braces
                        // means the 255 check runs only for slots that pass this filter.
                        if(!((_Cliente.Modello == (byte)Global.ProductIDs.MXN || _Cliente.Modello == (byte)Global.ProductIDs.MXN_3G) && (N > 4 && N < 10)))
						if(_ram.VettoreTerminaliFisici[N] != 255)
						{
							if((_ram.Terminali[_ram.VettoreTerminaliFisici[N]].tipo_term == (byte)tipiTerm.tipoUscita) || (_ram.Terminali[_ram.VettoreTerminaliFisici[N]].tipo_term == (byte)tipiTerm.tipoUscitaMonostabile))
							{
								// The item value is the logical terminal number. Example: slot 3
								// mapped to terminal 17 of an output type adds value 17 labelled
								// logici[17].
								mycombo.Items.Add(_ram.VettoreTerminaliFisici[N], _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[N]].descrizione.Trim());
							}
						}
					}
					// If the stored value is not in the list, the first fixed output is selected.
					if (mycombo.ValueList.FindByDataValue(selected) != null) mycombo.Value = selected;
					else mycombo.SelectedIndex = 0;
					break;
                case (byte)EnumMacro.NOTA_MUSICALE_PER_TASTO:
                    // Notes are labelled from 1, so N = 0 shows the note text followed by " 1".
                    for (byte N = 0; N < (byte)Global.MusicalNote.SongSelection; N++) mycombo.Items.Add(N, myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, (int)Global.StringheId.noteMusicali, true) + " " + Convert.ToString(N + 1));
					mycombo.SelectedIndex = selected;
					break;
				default:
					// For any other macro type the only item is value 0, so parametro is saved as
					// 0.
					mycombo.Items.Add(0, "-");
					mycombo.SelectedIndex = 0;
					break;
			}
		}
        /// <summary>
        /// selected is a position. Value 5, when present, sits at position 2, while formToStruct
        /// reads Value and so sees 5.
        /// </summary>
        private void CaricaComboTipoTastiere(ref UltraComboEditor mycombo, byte selected)
        {
            mycombo.Items.Clear();
            mycombo.Items.Add(0, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, (int)Global.StringheId.MappePerStar, true));
            mycombo.Items.Add(1, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, (int)Global.StringheId.MappePerStarAlien, true));
            //v6.00           
            string currentFw = _Cliente.Firmware.Substring(0, 3);
            if(currentFw == "6.0")
                if (!MyPers.isBrirolix) mycombo.Items.Add(5, myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 109, true));

            mycombo.SelectedIndex = selected;
        }
        /// <summary>
        /// Items are added with values 0 up, so position equals value. Value 3, the bit-2
        /// authorisation, is not offered for touch keypads.
        /// </summary>
        private void caricaComboAutorizzazioni(ref UltraComboEditor mycombo, byte selected, bool IsTouch) //&AUTORIZ
		{
			mycombo.Items.Clear();
			mycombo.Items.Add(0, myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 143, true));
			mycombo.Items.Add(1, myLib.StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true));
			mycombo.Items.Add(2, myLib.StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true));
			if (!IsTouch) mycombo.Items.Add(3, myLib.StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true));
			mycombo.SelectedIndex = selected;
		}

		/// <summary>
		/// Each ucmacroN rebuilds ucparN using key N-1's stored parametro of _TASTIERE[0]. That
		/// way, a parameter still valid for the new type stays selected.
		/// </summary>
		private void ucmacro1_ValueChanged(object sender, System.EventArgs e)//&AGGIUNGIMACROS
		{
			if(sender == ucmacro1)
			{
				caricaComboParametriMacro(ref ucpar1, ucmacro1.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].parametro);
			}
			if(sender == ucmacro2)
			{
				caricaComboParametriMacro(ref ucpar2, ucmacro2.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].parametro);
			}
			if(sender == ucmacro3)
			{
				caricaComboParametriMacro(ref ucpar3, ucmacro3.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].parametro);
			}
			if(sender == ucmacro4)
			{
				caricaComboParametriMacro(ref ucpar4, ucmacro4.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].parametro);
			}
			if(sender == ucmacro5)
			{
				caricaComboParametriMacro(ref ucpar5, ucmacro5.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].parametro);
			}
			if(sender == ucmacro6)
			{
				caricaComboParametriMacro(ref ucpar6, ucmacro6.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].parametro);
			}
			if(sender == ucmacro7)
			{
				caricaComboParametriMacro(ref ucpar7, ucmacro7.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].parametro);
			}
			if(sender == ucmacro8)
			{
				caricaComboParametriMacro(ref ucpar8, ucmacro8.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].parametro);
			}
			if(sender == ucmacro9)
			{
				caricaComboParametriMacro(ref ucpar9, ucmacro9.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].parametro);
			}
			if(sender == ucmacro10)
			{
				caricaComboParametriMacro(ref ucpar10, ucmacro10.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].parametro);
			}
			if(sender == ucmacro11) //ex pimpante
			{
				caricaComboParametriMacro(ref ucpar11, ucmacro11.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[10].parametro);
			}
			if(sender == ucmacro12) //ex pimpante
			{
				caricaComboParametriMacro(ref ucpar12, ucmacro12.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[11].parametro);
			}
		}

		private void tbDescr_ValueChanged(object sender, System.EventArgs e)
		{
			// The tree label is the description plus a 1-based index; with _TASTIERE[0] = 2 and
			// text "Hall" it reads "Hall (3)". A tree node must be selected.
			_tree.SelectedNodes[0].Text = tbDescr.Text + " (" + (_TASTIERE[0] + 1).ToString() + ")";
		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			Living_Stampe myFormStampe;
			if (_nDev > 1)
			{
				// The form is committed to _ram first so the printout reflects unsaved edits. The
				// print dialog is modal.
				for(byte N = 0; N < _nDev; N++) formToStruct(_TASTIERE[N]);
			}
			else formToStruct(_TASTIERE[0]);
			myFormStampe = new Living_Stampe(_ram, _DatiGlobali, (byte)PrintFormTagName.CENTRALE, 0,  _Cliente);
			myFormStampe.ShowDialog();
		}

		private void tbDescr_Leave(object sender, System.EventArgs e)
		{
			// The first keypad's description is saved as soon as the box loses focus, so the main
			// form's keypad events use the new text.
			_ram.Descrizioni.tastiere[_TASTIERE[0]].descrizione = tbDescr.Text;
			_myMainForm.ModificaEventiTastiere(_TASTIERE[0]);
		}

        private void btnRefreshSerialPort_Click(object sender, EventArgs e)
        {
            // Repopulates cbPorte with the serial ports currently available.
            CaricaPorteSeriali(cbPorte);
        }

		#endregion
	}
}
