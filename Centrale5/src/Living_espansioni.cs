/*
 * Edits the description and two option bits of one or more expansion modules held in the shared
 * RAM image, and reads them from or writes them to the panel. Loading the form copies the RAM
 * values for the first index in _ESPA into the controls, and closing it copies them back, so edits
 * persist in RAM without any panel traffic. The first toolbar button checks the firmware revision,
 * reads descriptions and, on newer firmware, option bytes for the devices, then refreshes the
 * form. The second button saves the form into RAM and writes configuration, description and
 * options for one device, or for every device after confirmation. The same seven-prefix firmware
 * test is repeated in several methods and must be kept in step.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale5
{
    public partial class Living_espansioni : System.Windows.Forms.Form
    {
        // Variabili per i comandi:
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Shared RAM image; descriptions and option bytes are read and written through it, indexed
        /// by the values in _ESPA.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        UltraTree _tree;

        /// <summary>
        /// Count of entries in _ESPA to act on; 1 selects the single-device path, any larger value
        /// selects the loops over indices 0 to _nDev-1.
        /// </summary>
        private byte _nDev;
        /// <summary>
        /// Expansion indices; the form shows and edits only _ESPA[0], while panel reads and writes
        /// cover the first _nDev entries.
        /// </summary>
        public byte[] _ESPA;
		
		UltraProgressBar _pb1;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Supplies _ActiveTab to the firmware check and refreshes message headers after a read.
        /// </summary>
        formMain _myMainForm;

        #region "Init"

        /// <summary>
        /// Fields are assigned first because Inizializza reads _Cliente.Firmware, and impostalingua
        /// must follow InitializeComponent because it sets text on controls that creates.
        /// </summary>
        public Living_espansioni(
            ref general.Tag_RAM_Globale ram,
            ref globaldef.globaldatatype DatiGlobali,
            byte[] ESPA,
            UltraTree myTree,
            byte nDev,
			ref UltraProgressBar pb1,
            ref globaldef.globaldatatype.DatiAnagrafici cliente,
             formMain myMainForm
        )
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            _nDev = nDev;
            _ESPA = ESPA;
            _pb1 = pb1;
            _Cliente = cliente;
            _myMainForm = myMainForm;

            InitializeComponent();

            impostalingua();

            Inizializza();

        } // End Sub New

        /// <summary>
        /// Looks up localized text by numeric id; both tamper controls use id 25012, with third
        /// arguments 100 and 101.
        /// </summary>
        private void impostalingua()
        {

            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
			
			
			lbDescr.Text = myLib.StringheFunct.CercaStringa(9005 , _DatiGlobali.StringheGlobali,0 , true);

            uceSuonoSuUscite.Text				=	myLib.StringheFunct.CercaStringa(9875, _DatiGlobali.StringheGlobali, 0, true);
            uceDisabilitaTamper.Text            =   myLib.StringheFunct.CercaStringa(25012, _DatiGlobali.StringheGlobali, 100, true);

            lblNotaDisabilitaTamper.Text        =   myLib.StringheFunct.CercaStringa(25012, _DatiGlobali.StringheGlobali, 101, true);        

        }

        /// <summary>
        /// Takes the first three characters of the firmware string; for example "5.1x" hides the
        /// two option checkboxes and the note, while "6.08" shows them. Firmware must be at least
        /// three characters long, or Substring throws.
        /// </summary>
        private void Inizializza()
        {
            

            if (
                _Cliente.Firmware.Substring(0, 3) == "1.0" ||
                _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1")
            {
                uceSuonoSuUscite.Visible = false;
                uceDisabilitaTamper.Visible = false;
                lblNotaDisabilitaTamper.Visible = false;
            }
            else
            {
                uceSuonoSuUscite.Visible = true;
                uceDisabilitaTamper.Visible = true;
                lblNotaDisabilitaTamper.Visible = true;
            }

		}

        void structtoform()
        {

            // Only the first device is displayed, even when several are selected.
            tbDescr.Text = _ram.Descrizioni.expander[_ESPA[0]].descrizione;
            // Bit 0 of the device's option byte drives the sound checkbox, and bit 1 drives the
            // tamper checkbox.
            uceSuonoSuUscite.Checked = myLib.general.IsBitSet(_ram.VettoreOpzioniEspansioni[_ESPA[0]], 0);
			uceDisabilitaTamper.Checked = myLib.general.IsBitSet(_ram.VettoreOpzioniEspansioni[_ESPA[0]], 1);


		} // FINE structtoform.


        void formtostruct()
        {
            _ram.Descrizioni.expander[_ESPA[0]].descrizione = tbDescr.Text;
            // The byte is rebuilt from zero, so its previous value does not carry over into the
            // two SetBit calls that follow.
            _ram.VettoreOpzioniEspansioni[_ESPA[0]] = 0;
            _ram.VettoreOpzioniEspansioni[_ESPA[0]] = myLib.general.SetBit(_ram.VettoreOpzioniEspansioni[_ESPA[0]], 0, uceSuonoSuUscite.Checked);
			_ram.VettoreOpzioniEspansioni[_ESPA[0]] = myLib.general.SetBit(_ram.VettoreOpzioniEspansioni[_ESPA[0]], 1, uceDisabilitaTamper.Checked);

        } // FINE formtostruct.

        #endregion

        #region "Comandi toolbar"

        private void toolStripButton1_Click(System.Object sender, System.EventArgs e)
        {
            bool bP;

            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            Cursor = Cursors.WaitCursor;

            // The flag is switched off only for the firmware check and restored on both the
            // failure and success paths.
            bP = myComm.bVerificaAreeInserite;
            myComm.bVerificaAreeInserite = false;
            // On failure the connection is closed and the cursor reset before returning, so
            // nothing is read.
            if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
            {
                myComm.bVerificaAreeInserite = bP;
                myComm.ChiudiConnessione();
                Cursor = Cursors.Default;
                return;
            }
            myComm.bVerificaAreeInserite = bP;

            if (_nDev == 1)
            {
                myComm.LeggiDescrizioniExpander(ref _ram, _ESPA[0], ref toolStripProgressBar1);
                // Option bytes are read only when the firmware prefix is not one of the listed
                // ones, matching the controls shown by Inizializza.
                if (!(_Cliente.Firmware.Substring(0, 3) == "1.0" ||
                      _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                      _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                      _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                      _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                      _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                      _Cliente.Firmware.Substring(0, 3) == "5.1"))

                    myComm.LeggiVettoreOpzioniEspansioni(ref _ram, _ESPA[0], ref toolStripProgressBar1);
            }
            else
            {
                for (byte k = 0; k < _nDev; k++)
                {
                    myComm.LeggiDescrizioniExpander(ref _ram, _ESPA[k], ref toolStripProgressBar1);
                    if (!(_Cliente.Firmware.Substring(0, 3) == "1.0" ||
                          _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                          _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                          _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                          _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                          _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                          _Cliente.Firmware.Substring(0, 3) == "5.1"))
                    
                        myComm.LeggiVettoreOpzioniEspansioni(ref _ram, _ESPA[k], ref toolStripProgressBar1);
                }
            }

            // Reloads the controls from the freshly read RAM, which again shows only _ESPA[0].
            structtoform();
            _myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);

            myComm.ChiudiConnessione();
            Cursor = Cursors.Default;


        }

        private void toolStripButton2_Click(System.Object sender, System.EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            Cursor = Cursors.WaitCursor;

            if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
            {
                myComm.ChiudiConnessione();
                Cursor = Cursors.Default;
                return;
            }

            // RAM is updated from the form before any write, so the values sent are the ones
            // currently on screen.
            formtostruct();

			if (_nDev > 1)
			{
				// If the user answers No, nothing is written to the panel, but formtostruct has
				// already changed RAM.
				if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "" ,MessageBoxButtons.YesNo)== DialogResult.Yes)
				{
					for (byte y = 0; y < _nDev; y++)
					{
						// Description and options are written only when the configuration write
						// reports success; otherwise that device is skipped and the loop
						// continues.
						if (myComm.ScriviConfigurazioneExpander(ref _ram , _ESPA[y], ref toolStripProgressBar1) == true)
						{
                            myComm.ScriviDescrizioniExpander(ref _ram , _ESPA[y], ref toolStripProgressBar1);
							if(!(_Cliente.Firmware.Substring(0, 3) == "1.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                            _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "5.1"))
								
								myComm.ScriviVettoreOpzioniEspansioni(ref _ram , _ESPA[y], ref toolStripProgressBar1);
						} 
					}
				}

				
			}
			else
			{
				 if(myComm.ScriviConfigurazioneExpander(ref _ram , _ESPA[0], ref toolStripProgressBar1) == true)
				 {
						myComm.ScriviDescrizioniExpander(ref _ram , _ESPA[0], ref toolStripProgressBar1);
					if(!(_Cliente.Firmware.Substring(0, 3) == "1.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                            _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "4.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                            _Cliente.Firmware.Substring(0, 3) == "5.1"))
						
						myComm.ScriviVettoreOpzioniEspansioni(ref _ram , _ESPA[0], ref toolStripProgressBar1);
				 }
			}
            Cursor = Cursors.Default;
            // Runs after every write path, including when the user declined or a configuration
            // write failed.
            myComm.ResetBus();
            myComm.ChiudiConnessione();

        }

        private void tbDescr_ValueChanged(object sender, System.EventArgs e)
        {
            // Relabels the selected tree node with the description and the one-based index; for
            // example "Cucina" with _ESPA[0] = 2 gives "Cucina (3)". At least one node must be
            // selected.
            _tree.SelectedNodes[0].Text = tbDescr.Text + " (" + ((_ESPA[0] + 1).ToString() + ")");
		}
	

        #endregion

        private void Living_espansioni_Load(object sender, EventArgs e)
        {
            structtoform();
        }

        /// <summary>
        /// Saves edits only into RAM; nothing is sent to the panel here.
        /// </summary>
        private void Living_espansioni_FormClosing(object sender, FormClosingEventArgs e)
        {
            formtostruct();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Saves first, so the print form built from _ram sees the current edits.
            formtostruct();
            Living_Stampe myRw = new Living_Stampe(_ram, _DatiGlobali, 102, 0, _Cliente);
            myRw.ShowDialog();

        }
    }
}
