/*
 * Reads device and fault data from the control panel through myComm and shows it on this form:
 * siren, isolator and Nexus device panels, a fault panel decoded from a real-time fault byte
 * array, and a walk-test grid of zones. The device and refresh methods first call
 * LeggiRevisioneFirmwareNoMsg and give up when it fails; AggiornaWT and AggiornaGuasti also stop
 * timer1 in that case. AggiornaWT must run before RiempitabellaWT or TimeStampWT, because it
 * allocates TimeStamps on its first call. The two isAggiornabile methods compare the live buffers
 * with the Pred snapshots and then overwrite the snapshots, so each poll should call each of them
 * only once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceModel;
using System.Drawing;
using System.Net.NetworkInformation;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using myLib;

namespace Centrale7
{
	public partial class Living_Monitoring_Lorvivo : System.Windows.Forms.Form
	{

        /// <summary>
        /// Fills one row of controls for each siren slot, from 0 to MAX_NUM_SIRENE - 1. A set bit
        /// in _ram.DevPresenti.Sirene marks the siren as present. A set bit in
        /// _ram.DevScomparsi.Sirene then marks it as gone. Only sirens that are present and not
        /// gone are queried with LeggiInfoSirene.
        /// </summary>
        private void InizializzaSireneInfo()
        {
            // This is the tooltip text for the picture box. Each branch below assigns it, so text
            // from one siren never carries over to the next.
            string strDevErrors = "";
            InfoDevices _infoDevice = new InfoDevices();

 
            // If the firmware revision check fails, the method returns before any control is
            // touched, and the panel keeps whatever it showed last time.
            if (!(myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)))
                    return;


            for (short i=0; i < general.MAX_NUM_SIRENE; i++)
            {
  

                // The controls are looked up by name with a 1-based number, so siren i = 0 uses
                // pbiSI1 and lbliSI1_1 to lbliSI1_3. Find(...)[0] throws IndexOutOfRangeException
                // if a control with that name is missing from GrpiSirenePER.
                PictureBox _pbIS = (PictureBox) GrpiSirenePER.Controls.Find("pbiSI" + (i+1).ToString(), false)[0];
                Label _lblIS_1= (Label) GrpiSirenePER.Controls.Find("lbliSI" + (i+1).ToString() + "_1", false)[0];
                Label _lblIS_2 = (Label)GrpiSirenePER.Controls.Find("lbliSI" + (i+1).ToString() + "_2", false)[0];
                Label _lblIS_3 = (Label)GrpiSirenePER.Controls.Find("lbliSI" + (i + 1).ToString() + "_3", false)[0];



                _pbIS.Visible = true;
                _lblIS_1.Visible = true;
                // Label 1 always shows the configured description, whether or not the siren is
                // present.
                _lblIS_1.Text = _ram.Descrizioni.sirene[i].descrizione;
                _lblIS_1.Refresh();

                // The status labels are cleared first. An absent siren therefore shows empty
                // labels instead of the values from an earlier refresh.
                _lblIS_2.Text = "";
                 _lblIS_3.Text = "";

                // Bit i of the 16-bit presence mask is tested. For example, siren 3 is present
                // when bit 3 of DevPresenti.Sirene is set.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, (System.Convert.ToByte(i))))
                {
                    strDevErrors = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                    // Se il device è scomparso
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, System.Convert.ToByte(i)))
                    {
                        // A siren that has gone missing gets the same image as an absent one
                        // (index 26). Label 2 shows a red message and label 3 is hidden.
                        _pbIS.Image = imageList6.Images[26];
                        _lblIS_2.ForeColor = Color.Red;
                        _lblIS_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147);
                        _lblIS_2.Visible = true;
                        _lblIS_2.Refresh();
                        _lblIS_3.Visible = false;
                    }
                    // Device Presente
                    else
                    {
                         // A fresh InfoDevices is created for each siren, so fields that
                         // LeggiInfoSirene does not fill cannot keep another siren's values.
                         _infoDevice = new InfoDevices();
                         myComm.LeggiInfoSirene(System.Convert.ToByte(i),  ref _infoDevice);

                        // Image 18 marks a present siren. Labels 2 and 3 show the firmware and the
                        // voltage, with " V" added after the voltage.
                        _pbIS.Image = imageList6.Images[18];
                         _pbIS.Refresh();
                         _lblIS_2.ForeColor = Color.Black;
                        _lblIS_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148) + " " + _infoDevice.FW;
                        _lblIS_2.Visible = true;
                        _lblIS_2.Refresh();
                        _lblIS_3.ForeColor = Color.Black;
                        _lblIS_3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149) + " " + _infoDevice.Voltage + " V";
                        _lblIS_3.Visible = true;
                        _lblIS_3.Refresh();

                    }
                }
                // Device Non presente
                else
                {
                    // An absent siren gets image 26 and a tooltip text that differs from the
                    // present case (entry 145 instead of 144).
                    _pbIS.Image = imageList6.Images[26];
                    strDevErrors = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);
                     _pbIS.Refresh();
                }
                    
                // The tooltip is set on every pass, so each picture box is updated with the text
                // chosen for it in this refresh.
                toolTip1.SetToolTip(_pbIS, strDevErrors);


            }
        }

     
        /// <summary>
        /// Fills one row for each isolator slot, from 0 to MAX_NUM_TTX - 1. Presence is not taken
        /// from a bit mask here. The user ticks the chkiIS checkbox of a slot, and only ticked
        /// slots are queried.
        /// </summary>
        private void InizializzaIsolatoriInfo()
        {
            string strDevErrors = "";
            InfoDevices _infoDevice = new InfoDevices();


            // If the firmware revision check fails, the method returns and no isolator row is
            // reset.
            if (!(myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)))
                return;
 
            for (short i = 0; i < MAX_NUM_TTX; i++)
            {

                // Controls use a 1-based number in their names, for example pbiIS1 and lbliIS1_1
                // for slot 0. A missing control makes Find(...)[0] throw.
                PictureBox _pbIS = (PictureBox)GrpiIsolatoriPER.Controls.Find("pbiIS" + (i + 1).ToString(), false)[0];
                Label _lblIS_1 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + (i + 1).ToString() + "_1", false)[0];
                Label _lblIS_2 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + (i + 1).ToString() + "_2", false)[0];
                Label _lblIS_3 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + (i + 1).ToString() + "_3", false)[0];

                _pbIS.Visible = true;
                _lblIS_1.Visible = true;
                _lblIS_1.Text = "";
                CheckBox _ChkIS = (CheckBox)GrpiIsolatoriPER.Controls.Find("chkiIS" + (i + 1).ToString(), false)[0];




                // All three labels are cleared before the checkbox is read. An unchecked slot
                // therefore ends up with empty labels.
                _lblIS_1.Refresh();
                _lblIS_2.Text = "";
                _lblIS_3.Text = "";

                if (_ChkIS.Checked)
                {

                    // Label 1 shows a fixed string followed by the 1-based slot number, for
                    // example the prefix plus "3" for i = 2.
                    _lblIS_1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 168) + (i + 1).ToString();
                    _lblIS_1.Refresh();


                    // Device Presente


                    _infoDevice = new InfoDevices();
                    // A new InfoDevices is created just before this call, so the reply for one
                    // isolator cannot mix with the one before it.
                    myComm.LeggiInfoIsolatori(System.Convert.ToByte(i), ref _infoDevice);



                    // When both FW and Voltage come back empty, the isolator is treated as not
                    // answering. Label 2 turns red and label 3 stays empty.
                    if (_infoDevice.FW == "" && _infoDevice.Voltage == "")
                    {
                        _lblIS_2.ForeColor = Color.Red;
                        _lblIS_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169);
                        _lblIS_2.Visible = true;
                        _lblIS_2.Refresh();
                        _lblIS_3.Text = "";
                        _lblIS_3.Visible = true;
                        _lblIS_3.Refresh();

                    }
                    else
                    {
                        // The colour is set back to black here, because an earlier refresh may
                        // have left label 2 red.
                        _lblIS_2.ForeColor = Color.Black;
                        _lblIS_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148) + " " + _infoDevice.FW;
                        _lblIS_2.Visible = true;
                        _lblIS_2.Refresh();
                        _lblIS_3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149) + " " + _infoDevice.Voltage + " V";
                        _lblIS_3.Visible = true;
                        _lblIS_3.Refresh();
                    }

                }

              
            }
        }


        /// <summary>
        /// Turns the Nexus fault byte into display text and reports through bEsito whether any
        /// tested bit was set. Bits 0 and 2 to 7 are tested, and each set bit assigns its own
        /// string. If none of them is set, bEsito becomes false and the text from entry 188 is
        /// returned.
        /// </summary>
        private string CodificaGuastiNexus(byte Fault, ref bool bEsito)
        {
            // bEsito starts as true and changes only in the fallback branch below, so the caller
            // receives false only when strFault is still empty.
            bEsito = true;
            string strFault = "";

            if (myLib.general.IsBitSet(Fault, 0))
                strFault = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 181) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 2))
                strFault = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 182) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 3))
                strFault = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 183) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 4))
                strFault = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 184) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 5))
                strFault = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 185) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 6))
                strFault = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 186) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 7))
                strFault = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 187) + System.Environment.NewLine;


            // For example, with Fault = 0x02 only bit 1 is set. Bit 1 is not among the tested
            // bits, so strFault stays empty and this fallback runs.
            if (strFault == "")
            {
                bEsito = false;
                strFault = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 188);
            }

            return strFault;
        }

        /// <summary>
        /// Fills the Nexus panel. Every label is reset first, then it is filled only if chkiNX is
        /// ticked and the device replies with a firmware or voltage value.
        /// </summary>
        private void InizializzaNexusInfo()
        {
            InfoDevices _infoDevice = new InfoDevices();
            bool Esito = false;
 

            if (!(myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)))
                return;
 
            // Clearing the labels and making them visible means an unticked or silent Nexus shows
            // empty fields instead of values from an earlier refresh.
            lbliNX_Voltage.Text = "";
            lbliNX_Voltage.Visible = true;
            lbliNX_Firmware.Text = "";
            lbliNX_Firmware.Visible = true;
            lbliNX_Operatore.Text = "";
            lbliNX_Operatore.Visible = true;
            lbliNX_Credito.Text = "";
            lbliNX_Credito.Visible = true;
            lbliNX_Troubles.Text = "";
            lbliNX_Troubles.Visible = true; ;
            lblFieldLevel.Text = "";
            lblFieldLevel.Visible = true;
            // The signal picture box is hidden here and shown again only after a reply with data.
            pbField.Visible = false;
            lbliNX_GSMModuleRevision.Text = "";
            lbliNX_GSMModuleRevision.Visible = true;
            lbliNX_IMEI.Text = "";
            lbliNX_IMEI.Visible = true;
            // The GPRS label is cleared only when the firmware is not one of the six revisions
            // listed. With those revisions it keeps its earlier text during the reset.
            if (_Cliente.Firmware != "1.0" && _Cliente.Firmware != "2.0" && _Cliente.Firmware != "2.1" && _Cliente.Firmware != "3.0" && _Cliente.Firmware != "4.0" && _Cliente.Firmware != "5.0")
            {
                lblGPRSPresente.Text = "";
                lblGPRSPresente.Visible = true;
                
            }

 
            if (chkiNX.Checked)
            {
               
                // Device Presente


                myComm.LeggiInfoNexus( ref _infoDevice);

                // A reply with both FW and Voltage empty counts as no answer. Only the voltage
                // label is used, and it shows a red message.
                if (_infoDevice.FW == "" && _infoDevice.Voltage == "")
                {
                    lbliNX_Voltage.ForeColor = Color.Red;
                    lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169);

                }
                else
                {
                    // The extra data (operator, credit, signal level, faults, GSM module revision,
                    // IMEI, GPRS) is requested only after the basic reply contained data.
                    myComm.LeggiInfoNexus_Aggiuntive(ref _infoDevice);

                    lbliNX_Voltage.ForeColor = Color.Black;
                    lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149) + " " + _infoDevice.Voltage;
                    lbliNX_Firmware.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148) + " " + _infoDevice.FW;
                    lbliNX_Operatore.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 177) + " " + _infoDevice.Operatore;
                    lbliNX_Credito.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 179) + " " + _infoDevice.Credito.ToString();
                    lblFieldLevel.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 178) + " " + _infoDevice.Campo.ToString();

                    // The faults label has a header line, and the decoded text from
                    // CodificaGuastiNexus is appended after it.
                    lbliNX_Troubles.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 180) + ":" + System.Environment.NewLine;
                    lbliNX_Troubles.Text = lbliNX_Troubles.Text + CodificaGuastiNexus(_infoDevice.Guasti,ref Esito);
                    // The fault icon is shown only when CodificaGuastiNexus found a tested fault
                    // bit, which is when Esito is true.
                    pbiNX_Troubles.Visible = Esito;

                    pbField.Visible = true;

                    // Campo picks an image in steps of 20. A value of 0 gives image 0, 1 to 20
                    // gives image 1, up to 81 to 100 giving image 5. For example, Campo = 47 falls
                    // in 41 to 60 and selects image 3. A value above 100 matches no branch, so
                    // pbField keeps the image it already had.
                    if (_infoDevice.Campo == 0)
                        pbField.Image = imageList8.Images[0];
                    else if (_infoDevice.Campo >= 1 & _infoDevice.Campo <= 20)
                            pbField.Image = imageList8.Images[1];
                    else if (_infoDevice.Campo >= 21 & _infoDevice.Campo <= 40)
                        pbField.Image = imageList8.Images[2];
                    else if (_infoDevice.Campo >= 41 & _infoDevice.Campo <= 60)
                        pbField.Image = imageList8.Images[3];
                    else if (_infoDevice.Campo >= 61 & _infoDevice.Campo <= 80)
                        pbField.Image = imageList8.Images[4];
                    else if (_infoDevice.Campo >= 81 & _infoDevice.Campo <= 100)
                        pbField.Image = imageList8.Images[5];


                    lbliNX_GSMModuleRevision.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 189) + " " + _infoDevice.GsmModuleRevision;
                    lbliNX_IMEI.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 190) + " " + _infoDevice.IMEI;


                    


                    // This sets the GPRS label for every firmware revision, including the listed
                    // ones that skipped the reset above. A value of 1 shows black text and any
                    // other value shows red text.
                    if (_infoDevice.GprsPresente == 1)
                    {
                        lblGPRSPresente.ForeColor = Color.Black;
                        lblGPRSPresente.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 100);
                    }
                    else
                    {
                        lblGPRSPresente.ForeColor = Color.Red;
                        lblGPRSPresente.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 101);
                    }


               
                }  //  if (_infoDevice.FW == "" && _infoDevice.Voltage == "")


            }  // if (chkiNX.Checked)

        }


        /// <summary>
        /// Gives the grid icon for one walk-test zone. State 1 gives the pbWTON picture and any
        /// other state gives null, which leaves the cell empty.
        /// </summary>
        private Image ImmagineStatoWT(byte Logico)
        {

            Image img;
            switch (DeterminaStatoWT(Logico))
            {
                case 0:
                    img = null;
                    break;
                case 1:
                    img = pbWTON.Image;
                    break;
                default:
                    img = null;
                    break;
            }
            return (img);
        }



        /// <summary>
        /// Reads one bit from the WTZoneRealTime.TRWTZone bit array. The byte index is punt / 8 and
        /// the bit index is punt % 8. The mask is shifted down by the bit index, so the result is
        /// always 0 or 1.
        /// </summary>
        private byte DeterminaStatoWT(byte punt)
        {
            byte ret = 0;
            byte local = 0;
            byte scarto = 1;
            int alfa = 0;

            // alfa is 0, so the byte index is just punt / 8. For example, punt = 13 reads byte 1.
            int byte_pos = punt / 8 + alfa;


            // For punt = 13, punt % 8 = 5, so the mask is 0x20 and the shift is 5. If byte 1 is
            // 0x24, then (0x24 & 0x20) >> 5 = 1.
            switch (punt % 8)
            {
                case 0: ret = 0x01; local = 0; break;
                case 1: ret = 0x02; local = 1; break;
                case 2: ret = 0x04; local = 2; break;
                case 3: ret = 0x08; local = 3; break;
                case 4: ret = 0x10; local = 4; break;
                case 5: ret = 0x20; local = 5; break;
                case 6: ret = 0x40; local = 6; break;
                case 7: ret = 0x80; local = 7; break;
            }

            // If byte_pos is past the end of TRWTZone, the array access throws
            // IndexOutOfRangeException.
            scarto = System.Convert.ToByte((WTZoneRealTime.TRWTZone[byte_pos] & System.Convert.ToByte(ret)) >> local);

            return (scarto);
        }


        /// <summary>
        /// Gives the time at which a zone was first seen active. The first time state 1 is seen,
        /// the current time is stored in TimeStamps[punt], and that stored value is returned on
        /// every later call while the zone stays active.
        /// </summary>
        private string TimeStampWT(byte punt)
        {
            // The current time is formatted for every call but is stored only when no timestamp
            // exists for this zone yet.
            string tempo = System.DateTime.Now.ToString();

            if (DeterminaStatoWT(punt) == 1)
            {
                // TimeStamps must already exist, because AggiornaWT creates it on its first call.
                // If it is still null, this line throws NullReferenceException.
                if ( TimeStamps[punt] == "")
                {
                    TimeStamps[punt] = (tempo);
                    return (tempo);
                }
                else
                    return (TimeStamps[punt]);

            }
            else
                return ("");



        }







        /// <summary>
        /// Rebuilds the walk-test grid from the list of physical terminals and keeps the selected
        /// row when possible. The grid's row index is saved before the data source is cleared,
        /// because clearing it removes the active row.
        /// </summary>
        private void RiempitabellaWT()
        {
            int riga = -1;

            if (grdZoneWT.ActiveRow != null)
                riga = grdZoneWT.ActiveRow.Index;


            ultraDataZoneWT.Rows.Clear();


            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {

                // A slot that holds 255 has no terminal and is skipped. Any other value is the
                // logical index used for _ram.Terminali and the descriptions.
                if (_ram.VettoreTerminaliFisici[i] != 255)
                {

                        byte punt = _ram.VettoreTerminaliFisici[i];
                    // Terminal types 0, 2 and 3 each add one row. Any other type adds no row.
                    if ((_ram.Terminali[punt].tipo_term == 0) ||
                        (_ram.Terminali[punt].tipo_term == 2) ||
                        (_ram.Terminali[punt].tipo_term == 3))
                        ultraDataZoneWT.Rows.Add((punt),
                                                  _ram.Descrizioni.logici[punt].descrizione,
                                                  ImmagineStatoWT(punt),
                                                  TimeStampWT(punt)
                                                  );


                    // A type 3 terminal adds a second row whose index is offset by
                    // MAX_NUM_TERMINALI_LOGICI. Its description, icon and timestamp all use that
                    // offset index. Convert.ToByte throws OverflowException if the sum is above
                    // 255.
                    if (_ram.Terminali[punt].tipo_term == 3)
                        ultraDataZoneWT.Rows.Add((punt + general.MAX_NUM_TERMINALI_LOGICI),
                                                 _ram.Descrizioni.logici[punt + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                                 ImmagineStatoWT(System.Convert.ToByte(punt + general.MAX_NUM_TERMINALI_LOGICI)),
                                                 TimeStampWT(System.Convert.ToByte(punt + general.MAX_NUM_TERMINALI_LOGICI))
                                                 );
                }
            }


     

            // The saved selection is restored only when the rebuilt grid still has that many rows.
            // If the grid got shorter, no row is selected.
            if (riga != -1)
                if (grdZoneWT.Rows.Count > riga)
                {
                    grdZoneWT.ActiveRow = grdZoneWT.Rows[riga];

                }




        }

        /// <summary>
        /// Polls the walk-test state into WTZoneRealTime. It returns true only when the firmware
        /// check passes and WalkTest returns 0.
        /// </summary>
        private bool AggiornaWT()
        {

            // A failed firmware check stops timer1 for good, and polling ends until something else
            // restarts the timer.
            if (!(myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore)))
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }

            byte Retval = myComm.WalkTest(ref WTZoneRealTime);

            // On the first poll only, while the Pred buffer is still null, it is sized to match
            // the live buffer and TimeStamps is filled with empty strings. This runs even when
            // WalkTest returns an error code, so the arrays exist as long as WalkTest has set
            // TRWTZone.
            if (PredWTZoneRealTime.TRWTZone == null)
            {
                PredWTZoneRealTime.TRWTZone = new byte[WTZoneRealTime.TRWTZone.Length];
                TimeStamps = new string[(int)general.MAX_NUM_TERMINALI];
                for (int i = 0; i < TimeStamps.Length; i++)
                    TimeStamps[i] = "";
            }

             if (Retval != 0)
            {
                return false;
              }
      
            return true;


        }



        /// <summary>
        /// Filling the grid uses WTZoneRealTime and TimeStamps as they are, so AggiornaWT should
        /// have run at least once before this is called.
        /// </summary>
        private void InizializzaWT()
        {
            RiempitabellaWT();

        }



        /// <summary>
        /// Polls the fault state into GuastiRealTime. It follows the same pattern as AggiornaWT: a
        /// failed firmware check stops timer1, the Pred buffer is allocated on the first call, and
        /// the result is true only when GuastiRealTime returns 0.
        /// </summary>
        private bool AggiornaGuasti()
        {
            if (!(myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)))
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
            byte Retval = myComm.GuastiRealTime(ref GuastiRealTime);

            if (PredGuastiRealTime.TRGuasti == null)
                PredGuastiRealTime.TRGuasti = new byte[GuastiRealTime.TRGuasti.Length];

            if (Retval != 0)
            {
                return false;
            }
            return true;


        }

		/// <summary>
		/// Shows the fault panel from the bytes of GuastiRealTime.TRGuasti. A set bit usually means
		/// a fault, shown as red text with imageList7 image 1. A clear bit shows black text with
		/// image 0. The K9 and K11 rows use the opposite meaning.
		/// </summary>
		private void InizializzaGUASTI()
		{
            double retVal = 0;


             // The return value is not checked. The labels below show whatever
             // GuastiRealTime.TRGuasti holds after this call.
             AggiornaGuasti();

            // Bits 0 to 7 of byte 0 control rows G1 to G8 in order. Each row has its own pair of
            // strings, one for the set bit and one for the clear bit.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 0))
            {
                lblG1.ForeColor = Color.Red;
                lblG1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 101);
                pbG1.Image = imageList7.Images[1];
            }
            else
            {
                lblG1.ForeColor = Color.Black;
                lblG1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 102);
                pbG1.Image = imageList7.Images[0];
            }



            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 1))
            {
                lblG2.ForeColor = Color.Red;
                lblG2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 103);
                pbG2.Image = imageList7.Images[1];
            }
            else
            {
                lblG2.ForeColor = Color.Black;
                lblG2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 104);
                pbG2.Image = imageList7.Images[0];
            }





            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 2))
            {
                lblG3.ForeColor = Color.Red;
                lblG3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 105);
                pbG3.Image = imageList7.Images[1];
            }
            else
            {
                lblG3.ForeColor = Color.Black;
                lblG3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 106);
                pbG3.Image = imageList7.Images[0];
            }

      
             if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 3))
            {
                lblG4.ForeColor = Color.Red;
                lblG4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 107);
                pbG4.Image = imageList7.Images[1];
            }
            else
            {
                lblG4.ForeColor = Color.Black;
                lblG4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 108);
                pbG4.Image = imageList7.Images[0];
            }


         
             if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 4))
            {
                lblG5.ForeColor = Color.Red;
                lblG5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 109);
                pbG5.Image = imageList7.Images[1];
            }
            else
            {
                lblG5.ForeColor = Color.Black;
                lblG5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 110);
                pbG5.Image = imageList7.Images[0];
            }


             if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 5))
            {
                lblG6.ForeColor = Color.Red;
                lblG6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 111);
                pbG6.Image = imageList7.Images[1];
            }
            else
            {
                lblG6.ForeColor = Color.Black;
                lblG6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 112);
                pbG6.Image = imageList7.Images[0];
            }

         

             if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 6))
            {
                lblG7.ForeColor = Color.Red;
                lblG7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 113);
                pbG7.Image = imageList7.Images[1];
            }
            else
            {
                lblG7.ForeColor = Color.Black;
                lblG7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 114);
                pbG7.Image = imageList7.Images[0];
            }

    
        

             if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 7))
            {
                lblG8.ForeColor = Color.Red;
                lblG8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 115);
                pbG8.Image = imageList7.Images[1];
            }
            else
            {
                lblG8.ForeColor = Color.Black;
                lblG8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 116); ;
                pbG8.Image = imageList7.Images[0];
            }




            // The voltage is a 10-bit reading. The low two bits of byte 3 are the high part and
            // byte 2 is the low part, and the result is scaled by 0.01516. For example, byte 3 =
            // 0x02 and byte 2 = 0x40 give 2 * 256 + 64 = 576, and 576 * 0.01516 = 8.73, shown as
            // "08.73V". The highest possible reading, 1023, shows as "15.51V".
            retVal = (System.Convert.ToDouble((GuastiRealTime.TRGuasti[3] & (System.Convert.ToByte(0X3))) * 0X100 + GuastiRealTime.TRGuasti[2]))*0.01516;

            lbl_Batt.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 117) + " " + retVal.ToString("00.00") + "V";


           // Bits 4 to 7 of byte 4 control rows K4 to K7, and bit 0 of byte 5 controls row K8.
           if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[4], 4))
            {
                lblK4.ForeColor = Color.Red;
                lblK4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 118);
                pbK4.Image = imageList7.Images[1];
            }
            else
            {
                lblK4.ForeColor = Color.Black;
                lblK4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 119);
                pbK4.Image = imageList7.Images[0];
            }


        

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[4], 5))
            {
                lblK5.ForeColor = Color.Red;
                lblK5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 120);
                pbK5.Image = imageList7.Images[1];
            }
            else
            {
                lblK5.ForeColor = Color.Black;
                lblK5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 121);
                pbK5.Image = imageList7.Images[0];
            }
         
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[4], 6))
            {
                lblK6.ForeColor = Color.Red;
                lblK6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 122);
                pbK6.Image = imageList7.Images[1];
            }
            else
            {
                lblK6.ForeColor = Color.Black;
                lblK6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 123);
                pbK6.Image = imageList7.Images[0];
            }


          


            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[4], 7))
            {
                lblK7.ForeColor = Color.Red;
                lblK7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 124);
                pbK7.Image = imageList7.Images[1];
            }
            else
            {
                lblK7.ForeColor = Color.Black;
                lblK7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 125);
                pbK7.Image = imageList7.Images[0];
            }



       

             if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[5], 0))
            {
                lblK8.ForeColor = Color.Red;
                lblK8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 126);
                pbK8.Image = imageList7.Images[1];
            }
            else
            {
                lblK8.ForeColor = Color.Black;
                lblK8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 127);
                pbK8.Image = imageList7.Images[0];
            }



        

             // This row uses the opposite meaning, and its strings come from group 9850. When bit
             // 6 of byte 1 is set, the row shows black text with the normal image. When it is
             // clear, the row shows red.
             if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[1], 6))
            {
                lblK9.ForeColor = Color.Black;
                lblK9.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 102);
                pbK9.Image = imageList7.Images[0];
            }
            else
            {
                lblK9.ForeColor = Color.Red;
                lblK9.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 103);
                pbK9.Image = imageList7.Images[1];
            }

    

            // This row also uses the opposite meaning. When bit 3 of byte 5 is clear, the row
            // shows red text with the fault image.
            if (!myLib.general.IsBitSet(GuastiRealTime.TRGuasti[5], 3))
            {
                lblK11.ForeColor = Color.Red;
                lblK11.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 128);
                pbK11.Image = imageList7.Images[1];
            }
            else
            {
                lblK11.ForeColor = Color.Black;
                lblK11.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 129);
                pbK11.Image = imageList7.Images[0];
            }
         
            // Bits 4 to 7 of byte 5 control rows K12 to K15, with the usual meaning.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[5], 4))
            {
                lblK12.ForeColor = Color.Red;
                lblK12.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 130);
                pbK12.Image = imageList7.Images[1];
            }
            else
            {
                lblK12.ForeColor = Color.Black;
                lblK12.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 131);
                pbK12.Image = imageList7.Images[0];
            }

       
             if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[5], 5))
            {
                lblK13.ForeColor = Color.Red;
                lblK13.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 132);
                pbK13.Image = imageList7.Images[1];
            }
            else
            {
                lblK13.ForeColor = Color.Black;
                lblK13.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 133);
                pbK13.Image = imageList7.Images[0];
            }

            
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[5], 6))
            {
                lblK14.ForeColor = Color.Red;
                lblK14.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 134);
                pbK14.Image = imageList7.Images[1];
            }
            else
            {
                lblK14.ForeColor = Color.Black;
                lblK14.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 135);
                pbK14.Image = imageList7.Images[0];
            }


          
             if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[5], 7))
            {
                lblK15.ForeColor = Color.Red;
                lblK15.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 136);
                pbK15.Image = imageList7.Images[1];
            }
            else
            {
                lblK15.ForeColor = Color.Black;
                lblK15.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 137);
                pbK15.Image = imageList7.Images[0];
            }

    
        

        }



        /// <summary>
        /// Returns true if any byte in TRZone, Zone1 or Zone2 differs from the Pred snapshot. It
        /// then copies all three arrays into the snapshot. A second call with the same data
        /// therefore returns false, so each new reading should be checked only once.
        /// </summary>
        private bool isAggiornabileZone()
        {

            bool esito = false;

            for (byte i = 0; i < ZoneRealTime.TRZone.Length; i++)
            {
                // The loop stops at the first difference. The later arrays are still compared, but
                // esito is already true and cannot go back to false.
                if (ZoneRealTime.TRZone[i] != PredZoneRealTime.TRZone[i])
                {
                    esito = true;
                    break;
                }
            }

            for (byte i = 0; i < ZoneRealTime.Zone1.Length; i++)
            {
                if (ZoneRealTime.Zone1[i] != PredZoneRealTime.Zone1[i])
                {
                    esito = true;
                    break;
                }
            }

            for (byte i = 0; i < ZoneRealTime.Zone2.Length; i++)
            {
                if (ZoneRealTime.Zone2[i] != PredZoneRealTime.Zone2[i])
                {
                    esito = true;
                    break;
                }
            }


            // The copy runs whether or not anything changed. Each Pred array must be at least as
            // long as its live array, or CopyTo throws.
            ZoneRealTime.Zone1.CopyTo(PredZoneRealTime.Zone1, 0);
            ZoneRealTime.Zone2.CopyTo(PredZoneRealTime.Zone2, 0);
            ZoneRealTime.TRZone.CopyTo(PredZoneRealTime.TRZone, 0);

            return esito;
        }




        /// <summary>
        /// Returns true if TRTimer or ENTimer differs from the Pred snapshot, and then overwrites
        /// the snapshot with the current values. Like isAggiornabileZone, it consumes the change,
        /// so a second call on the same reading returns false.
        /// </summary>
        private bool isAggiornabileTimer()

        {


            bool esito = false;

            for (byte i = 0; i < TimerRealTime.TRTimer.Length; i++)
            {
                if (TimerRealTime.TRTimer[i] != PredTimerRealTime.TRTimer[i])
                {
                    esito = true;
                    break;
                }
            }

            for (byte i = 0; i < TimerRealTime.ENTimer.Length; i++)
            {
                if (TimerRealTime.ENTimer[i] != PredTimerRealTime.ENTimer[i])
                {
                    esito = true;
                    break;
                }
            }


            // The snapshot is updated even when nothing changed. If either Pred array is shorter
            // than its source, CopyTo throws.
            TimerRealTime.TRTimer.CopyTo(PredTimerRealTime.TRTimer, 0);
            TimerRealTime.ENTimer.CopyTo(PredTimerRealTime.ENTimer, 0);





            return esito;
        }

    }
}
