/*
 * Shows a dialog that copies key data onto receiver _Ricevitore from another receiver the user
 * picks. On construction it opens a Comm connection, checks the firmware and scans
 * _ram.Radiointerfaces, where each set bit marks a receiver that goes into the combo.
 * btnDuplica_Click opens a new connection, checks the firmware again, then runs three Comm calls
 * in order and stops at the first failure with its own message. On full success it sets bit 1 of
 * data7 for both receivers in _ram.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using myLib;
using System.Resources;
using System.Xml.Serialization;

namespace Centrale5
{
    public partial class frmClonaradioChiavi : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        private Int32 _Ricevitore;
        private formMain _myForm;

        public frmClonaradioChiavi(ref general.Tag_RAM_Globale ram,globaldef.globaldatatype DatiGlobali,  globaldef.globaldatatype.DatiAnagrafici cliente,  formMain myForm, Int32 Ricevitore)
        {
            InitializeComponent();

            // The fields must be set before ImpostaLingua and CaricaRicevitori run, because both
            // read _DatiGlobali and _Ricevitore, and the loader also uses _ram and _cliente.
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ram = ram;
            _Ricevitore = Ricevitore;
            _myForm = myForm;

            ImpostaLingua();

            pbImage.Image = imageListDevices.Images[0];

            CaricaRicevitori();
        }

        /// <summary>
        /// The list always starts with a -1 placeholder entry; every other entry's value is a
        /// zero-based receiver index, which btnDuplica_Click later casts to byte as the source.
        /// </summary>
        private void CaricaRicevitori()
        {
            cmbListaRicevitori.Items.Clear();
            try
            {

                cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 100));

                Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
                if (myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                    if (myComm.FindRadioInterface30(ref _ram))
                    {
                        // Bit j of byte i maps to receiver index j + 8*i; for example i=1, j=2
                        // gives index 10, listed as number 11. Indices at or above MAX_NUM_PROXI
                        // are dropped, and so is _Ricevitore, so the target can't be picked as its
                        // own source.
                        for (Int32 i = 0; i < _ram.Radiointerfaces.Length; i++)
                        {
                            for (byte j = 0; j < 8; j++)
                            {
                                if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], j))
                                {
                                    if ((j + 8 * i) < general.MAX_NUM_PROXI)
                                    {
                                        if (_Ricevitore != Convert.ToInt32((Int32)(j + 8 * i)))
                                            cmbListaRicevitori.Items.Add(j + 8 * i, myLib.StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 101) + " " + (j + 8 * i + 1).ToString());
                                    }
                                }
                            }
                        }
                        // The selection is set to the placeholder only on this path; if the
                        // firmware check or the interface search fails, the combo keeps just the
                        // placeholder with no value set.
                        cmbListaRicevitori.Value = -1;
                    }
                myComm.ChiudiConnessione();
                myComm = null;
                GC.Collect();
            }
            catch
            { 
                // Any exception while loading leaves only the placeholder selected, so pressing
                // duplicate then shows message 140.
                cmbListaRicevitori.Items.Clear();
                cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 100));
                cmbListaRicevitori.Value = -1;
                
            }
        }

        private void ImpostaLingua()
        {
            btnDuplica.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 133);
            // The receiver number is shown one-based: _Ricevitore 0 appears as 1.
            ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 134) + " " + (_Ricevitore + 1).ToString() + ". " + myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 135);
            btnEsci.Text = myLib.StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 105);
            this.Text = "";
        }



        private void btnEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            byte sorgente = 0;


            // The -1 placeholder means no source was chosen; a null value also converts to 0 here.
            if (Convert.ToInt32(cmbListaRicevitori.Value) != -1)
            {
                // On failure this path restores the cursor and closes the connection itself,
                // because the return skips the shared cleanup at the end.
                if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    myComm.ChiudiConnessione();
                    return;
                }

                 sorgente = (byte)Convert.ToInt32(cmbListaRicevitori.Value);
                    // Each step runs only if the previous one returned true; messages 139, 138 and
                    // 137 tell which step stopped, and steps already done are not undone.
                    if (myComm.ScriviRicevitore_Chiavi(_ram, (byte)_Ricevitore, sorgente))
                        if (myComm.DisabilitaRollingCode((byte) _Ricevitore))
                            if (myComm.DisabilitaRollingCode(sorgente))
                            {
                                // The length checks only limit the in-memory bit update; the
                                // device calls above have already run for both indices.
                                if(_ram.Ricevitore_viaradio.Length>_Ricevitore)
                                    _ram.Ricevitore_viaradio[_Ricevitore].ric_dati_extra.data7 = myLib.general.SetBit(_ram.Ricevitore_viaradio[_Ricevitore].ric_dati_extra.data7, 1, true);
                                if (_ram.Ricevitore_viaradio.Length > sorgente)
                                    _ram.Ricevitore_viaradio[(Int32)sorgente].ric_dati_extra.data7 = myLib.general.SetBit(_ram.Ricevitore_viaradio[(Int32)sorgente].ric_dati_extra.data7, 1, true);
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 136));
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 137));
                            }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 138));
                        }
                    else
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 139));
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 140));
            }
            // The cleanup here runs on every path except the early return after the firmware
            // check.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            myComm.ChiudiConnessione();
            myComm = null;
        }
    }
}
