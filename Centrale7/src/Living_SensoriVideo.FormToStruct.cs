/*
 * Copies one video sensor's settings from this form's controls into the shared _ram structure and
 * drives reading and writing of those settings through Comm. FormToStruct writes the description,
 * area bits, general video settings, pre-trigger parameters and ten event rows into _ram for
 * sensor _NSensore. StructToForm is called on load and after a read. The read button checks the
 * firmware revision, reads the descriptions and then the sensor data, and refreshes the form. The
 * write button does the same check, saves the form into _ram, writes the descriptions and then the
 * data, and resets the bus. Closing the form also saves edits into _ram without sending them.
 */
using System;
using System.Resources;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using myLib;

namespace Centrale7
{
	public partial class Living_SensoriVideo : System.Windows.Forms.Form
	{
        #region [procedure locali]
        /// <summary>
        /// Writes only into _ram.Descrizioni and _ram.SensoriVideo at index _NSensore, so _NSensore
        /// must already be a valid index. Numeric values go through Convert.ToByte, which rounds
        /// fractional decimals to the nearest integer (ties go to the even one) and throws
        /// OverflowException for values above 255 or below 0. Nothing before the event loop catches
        /// that exception, so each control's range must fit in a byte.
        /// </summary>
        private void FormToStruct()
		{
            // The description lives in the Descrizioni section, apart from SensoriVideo. The write
            // path sends it with its own call, ScriviDescrizioniSensoriVideo, before the sensor
            // data.
            _ram.Descrizioni.sensorivideo[_NSensore].descrizione = txtDescrizione.Text;

            // Only UltraCheckEditor children of the group are used, and other controls such as
            // labels are skipped. Each check box's Tag holds the bit position it controls.
            for (byte idx = 0; idx < GrpAreeD1.Controls.Count; idx++)
            {
                if (GrpAreeD1.Controls[idx] is UltraCheckEditor)
                {
                    // The current aree value is passed in and replaced by the result, so each box
                    // builds on the changes of the boxes before it. A Tag that cannot convert to a
                    // byte makes Convert.ToByte throw here.
                    _ram.SensoriVideo[_NSensore].aree = myLib.general.SetBit16(
                        _ram.SensoriVideo[_NSensore].aree,
                        Convert.ToByte(GrpAreeD1.Controls[idx].Tag),
                        ((UltraCheckEditor)GrpAreeD1.Controls[idx]).Checked);
                }
            }


            // Exposure and light frequency come from numeric boxes on the general tab. A box value
            // of 12.5 would be stored as 12 after rounding.
            _ram.SensoriVideo[_NSensore].video_gen.exposure = Convert.ToByte(nudTempoEsposizione.Value);
            _ram.SensoriVideo[_NSensore].video_gen.ligth_frequency = Convert.ToByte(nudLightFrequency.Value);

            // Saturation, brightness and contrast are stored as single bytes, so their controls
            // must stay within 0 to 255.
            _ram.SensoriVideo[_NSensore].video_gen.saturation = Convert.ToByte(nudSaturazione.Value);
            _ram.SensoriVideo[_NSensore].video_gen.brightness = Convert.ToByte(nudLuminosita.Value);
            _ram.SensoriVideo[_NSensore].video_gen.contrast = Convert.ToByte(nudContrasto.Value);
            
            // Each option check box becomes a 0 or 1 flag in video_gen_options, never any other
            // value.
            if (uceDayNightAuto.Checked)    _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto = 1; 
            else                            _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto = 0;

            if (uceLightFrequency.Checked)  _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency = 1; 
            else                            _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency = 0;

            if (uceFlip.Checked)            _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip = 1; 
            else                            _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip = 0;

            if (uceMirror.Checked)          _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror = 1; 
            else                            _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror = 0;



            // Convert.ToByte(object) returns 0 when the combo's Value is null, so an empty
            // terminal selection is stored as 0 rather than throwing.
            _ram.SensoriVideo[_NSensore].video_gen.term_fisico = Convert.ToByte(cmbTerminali.Value);


            // The pre-trigger block is taken from the main tab's controls. The per-event
            // post-trigger blocks further down come from each event's own controls.
            _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.n_frames = Convert.ToByte(nudNFrames.Value);
            _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.frames_rate = Convert.ToByte(nudFrameRate.Value);
            _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.zoom = Convert.ToByte(tbZoom.Value);
            _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione = Convert.ToByte(tbRisoluzione.Value);
            _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita = Convert.ToByte(tbQualita.Value);
            _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.audio = Convert.ToByte(tbAudio.Value);




            #region [eventi]
            UltraComboEditor _ucb;
            UltraComboEditor _ucb1;
            UltraCheckEditor _uc1;
            UltraCheckEditor _uc2;
            UltraCheckEditor _uc3;
            UltraCheckEditor _uc4;
            NumericUpDown _nud1;
            NumericUpDown _nud2;
            NumericUpDown _nud3;
            TrackBar _tb1;
            TrackBar _tb2;
            TrackBar _tb3;
            TrackBar _tb4;

            // Handles exactly ten event rows. Loop index idx maps to controls with suffix
            // _E(idx+1) and to video_events[idx]. For example, idx 2 reads cmbEventi_E3 and fills
            // video_events[2].
            for (int idx = 0; idx < 10; idx++)
            {
                // If a control name is missing, Find returns an empty array and [0] throws. A
                // wrong control type makes the cast throw. The empty catch then skips the rest of
                // that row and moves on to the next event. All lookups happen before any
                // assignment, so a missing control leaves that row untouched. A conversion failure
                // further down leaves the row partly updated.
                try
                {
                    // With searchAllChildren set to true, Find searches every nested container
                    // under tpEventi and takes the first match. Control names must therefore be
                    // unique within the tab.
                    _ucb = (UltraComboEditor)(tpEventi.Controls.Find("cmbCatEventi_E" + (idx + 1).ToString(), true)[0]);
                    _ucb1 = (UltraComboEditor)(tpEventi.Controls.Find("cmbEventi_E" + (idx + 1).ToString(), true)[0]);
                    _uc1 = (UltraCheckEditor)(tpEventi.Controls.Find("uceBiancoNero_E" + (idx + 1).ToString(), true)[0]);
                    _uc2 = (UltraCheckEditor)(tpEventi.Controls.Find("ucePreTrigger_E" + (idx + 1).ToString(), true)[0]);
                    _uc3 = (UltraCheckEditor)(tpEventi.Controls.Find("uceIlluminatore_E" + (idx + 1).ToString(), true)[0]);
                    _uc4 = (UltraCheckEditor)(tpEventi.Controls.Find("ucePostTrigger_E" + (idx + 1).ToString(), true)[0]);
                    _nud1 = (NumericUpDown)(tpEventi.Controls.Find("nudIntensitaIlluminatore_E" + (idx + 1).ToString(), true)[0]);
                    _nud2 = (NumericUpDown)(tpEventi.Controls.Find("nudNFrames_E" + (idx + 1).ToString(), true)[0]);
                    _nud3 = (NumericUpDown)(tpEventi.Controls.Find("nudFrameRate_E" + (idx + 1).ToString(), true)[0]);
                    _tb1 = (TrackBar)(tpEventi.Controls.Find("tbRisoluzione_E" + (idx + 1).ToString(), true)[0]);
                    _tb2 = (TrackBar)(tpEventi.Controls.Find("tbQualita_E" + (idx + 1).ToString(), true)[0]);
                    _tb3 = (TrackBar)(tpEventi.Controls.Find("tbZoom_E" + (idx + 1).ToString(), true)[0]);
                    _tb4 = (TrackBar)(tpEventi.Controls.Find("tbAudio_E" + (idx + 1).ToString(), true)[0]);

                    // The event number comes from the event combo's Value. A null Value becomes 0
                    // through Convert.ToUInt16.
                    _ram.SensoriVideo[_NSensore].video_events[idx].num_evento = Convert.ToUInt16(_ucb1.Value);


                    // The four per-event check boxes become 0 or 1 flags in event_options, in the
                    // same way as the general options.
                    if (_uc1.Checked)      _ram.SensoriVideo[_NSensore].video_events[idx].event_options.bianco_nero = 1; 
                    else                   _ram.SensoriVideo[_NSensore].video_events[idx].event_options.bianco_nero = 0;

                    if (_uc2.Checked)      _ram.SensoriVideo[_NSensore].video_events[idx].event_options.pre_trigger = 1; 
                    else                   _ram.SensoriVideo[_NSensore].video_events[idx].event_options.pre_trigger = 0;

                    if (_uc3.Checked)      _ram.SensoriVideo[_NSensore].video_events[idx].event_options.illuminatore = 1; 
                    else                   _ram.SensoriVideo[_NSensore].video_events[idx].event_options.illuminatore = 0;

                    if (_uc4.Checked)      _ram.SensoriVideo[_NSensore].video_events[idx].event_options.post_trigger = 1; 
                    else                   _ram.SensoriVideo[_NSensore].video_events[idx].event_options.post_trigger = 0;

                    // The illuminator intensity is stored as a byte, so values above 255 throw and
                    // the catch below skips the rest of the row.
                    _ram.SensoriVideo[_NSensore].video_events[idx].intensita_illuminatore = Convert.ToByte(_nud1.Value);


                    // Post-trigger frame count, rate, resolution, quality, zoom and audio are read
                    // from this event's own numeric boxes and trackbars.
                    _ram.SensoriVideo[_NSensore].video_events[idx].post_trigger.n_frames = Convert.ToByte(_nud2.Value);
                    _ram.SensoriVideo[_NSensore].video_events[idx].post_trigger.frames_rate = Convert.ToByte(_nud3.Value);
                    _ram.SensoriVideo[_NSensore].video_events[idx].post_trigger.risoluzione = Convert.ToByte(_tb1.Value);
                    _ram.SensoriVideo[_NSensore].video_events[idx].post_trigger.qualita = Convert.ToByte(_tb2.Value);
                    _ram.SensoriVideo[_NSensore].video_events[idx].post_trigger.zoom = Convert.ToByte(_tb3.Value);
                    _ram.SensoriVideo[_NSensore].video_events[idx].post_trigger.audio = Convert.ToByte(_tb4.Value);
                }
                catch { }
            }
            #endregion [eventi]
		}

        /// <summary>
        /// Read button. It opens a Comm and shows the wait cursor while it works.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            this.Cursor = Cursors.WaitCursor;

            // If the firmware revision check fails, the connection is closed and the cursor
            // restored. The method returns before the form or _ram is touched.
            if (!(_myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
            {
                _myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }



            // Sensor data is read only when the description read succeeds.
            if (_myComm.LeggiDescrizioniSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1))
            {
                _myComm.LeggiSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1);
            } 



            // StructToForm runs whether or not the reads succeeded, so the form shows whatever
            // _ram holds at that point.
            StructToForm();

            _myComm.ChiudiConnessione();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Write button. It uses the same firmware check and early exit as the read button.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            this.Cursor = Cursors.WaitCursor;

            if (!(_myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
            {
                _myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }


            // The form is saved into _ram before writing, so the panel receives the current
            // on-screen values rather than the last saved ones.
            FormToStruct();

            // Sensor data is written only after the descriptions are written successfully.
            if (_myComm.ScriviDescrizioniSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1))
            {
                _myComm.ScriviSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1);
            }


   

            // The cursor is restored before ResetBus and ChiudiConnessione, unlike the read path,
            // where the connection is closed first.
            this.Cursor = Cursors.Default;

            // The bus is reset on this write path, and it happens whether or not the writes
            // succeeded.
            _myComm.ResetBus();
            _myComm.ChiudiConnessione();
        }
        
        /// <summary>
        /// On load, the controls are filled from the current contents of _ram, with no
        /// communication.
        /// </summary>
        private void Living_SensoriVideo_Load(object sender, EventArgs e)
        {
            StructToForm();
        }

        #endregion [procedure locali]

		#region [procedure Windows generated code]
        /// <summary>
        /// Closing the form copies its values into _ram only. They reach the panel only through the
        /// write button.
        /// </summary>
        private void Living_SensoriVideo_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Trackbar values are echoed into their labels only on Scroll, which fires on user
        /// movement. A Value set from code does not update the label through this handler.
        /// </summary>
        private void tbZoom_Scroll(object sender, EventArgs e)
        {
            lbl_tbZoom_val.Text = tbZoom.Value.ToString();
        }

        private void tbRisoluzione_Scroll(object sender, EventArgs e)
        {
            lbl_tbRisoluzione_val.Text = tbRisoluzione.Value.ToString();
        }

        private void tbQualita_Scroll(object sender, EventArgs e)
        {
            lbl_tbQualita_val.Text = tbQualita.Value.ToString();
        }

        private void tbAudio_Scroll(object sender, EventArgs e)
        {
            lbl_tbAudio_val.Text = tbAudio.Value.ToString();
        }

        /// <summary>
        /// One handler shared by the per-event trackbars. It picks the matching label by the
        /// sender's Name. A name with no case, such as a renamed trackbar, updates nothing.
        /// </summary>
        private void tb_Eventi_val_Scroll(object sender, EventArgs e)
        {
            TrackBar _tb = (TrackBar)sender;

            switch (_tb.Name)
            {
                #region [eventi]
                case "tbZoom_E1":
                    lbl_tbZoom_E1_val.Text = _tb.Value.ToString();
                    break;
                case "tbZoom_E2":
                    lbl_tbZoom_E2_val.Text = _tb.Value.ToString();
                    break;
                case "tbZoom_E3":
                    lbl_tbZoom_E3_val.Text = _tb.Value.ToString();
                    break;
                case "tbZoom_E4":
                    lbl_tbZoom_E4_val.Text = _tb.Value.ToString();
                    break;
                case "tbZoom_E5":
                    lbl_tbZoom_E5_val.Text = _tb.Value.ToString();
                    break;
                case "tbZoom_E6":
                    lbl_tbZoom_E6_val.Text = _tb.Value.ToString();
                    break;
                case "tbZoom_E7":
                    lbl_tbZoom_E7_val.Text = _tb.Value.ToString();
                    break;
                case "tbZoom_E8":
                    lbl_tbZoom_E8_val.Text = _tb.Value.ToString();
                    break;
                case "tbZoom_E9":
                    lbl_tbZoom_E9_val.Text = _tb.Value.ToString();
                    break;
                case "tbZoom_E10":
                    lbl_tbZoom_E10_val.Text = _tb.Value.ToString();
                    break;

                case "tbRisoluzione_E1":
                    lbl_tbRisoluzione_E1_val.Text = _tb.Value.ToString();
                    break;
                case "tbRisoluzione_E2":
                    lbl_tbRisoluzione_E2_val.Text = _tb.Value.ToString();
                    break;
                case "tbRisoluzione_E3":
                    lbl_tbRisoluzione_E3_val.Text = _tb.Value.ToString();
                    break;
                case "tbRisoluzione_E4":
                    lbl_tbRisoluzione_E4_val.Text = _tb.Value.ToString();
                    break;
                case "tbRisoluzione_E5":
                    lbl_tbRisoluzione_E5_val.Text = _tb.Value.ToString();
                    break;
                case "tbRisoluzione_E6":
                    lbl_tbRisoluzione_E6_val.Text = _tb.Value.ToString();
                    break;
                case "tbRisoluzione_E7":
                    lbl_tbRisoluzione_E7_val.Text = _tb.Value.ToString();
                    break;
                case "tbRisoluzione_E8":
                    lbl_tbRisoluzione_E8_val.Text = _tb.Value.ToString();
                    break;
                case "tbRisoluzione_E9":
                    lbl_tbRisoluzione_E9_val.Text = _tb.Value.ToString();
                    break;
                case "tbRisoluzione_E10":
                    lbl_tbRisoluzione_E10_val.Text = _tb.Value.ToString();
                    break;


                case "tbQualita_E1":
                    lbl_tbQualita_E1_val.Text = _tb.Value.ToString();
                    break;
                case "tbQualita_E2":
                    lbl_tbQualita_E2_val.Text = _tb.Value.ToString();
                    break;
                case "tbQualita_E3":
                    lbl_tbQualita_E3_val.Text = _tb.Value.ToString();
                    break;
                case "tbQualita_E4":
                    lbl_tbQualita_E4_val.Text = _tb.Value.ToString();
                    break;
                case "tbQualita_E5":
                    lbl_tbQualita_E5_val.Text = _tb.Value.ToString();
                    break;
                case "tbQualita_E6":
                    lbl_tbQualita_E6_val.Text = _tb.Value.ToString();
                    break;
                case "tbQualita_E7":
                    lbl_tbQualita_E7_val.Text = _tb.Value.ToString();
                    break;
                case "tbQualita_E8":
                    lbl_tbQualita_E8_val.Text = _tb.Value.ToString();
                    break;
                case "tbQualita_E9":
                    lbl_tbQualita_E9_val.Text = _tb.Value.ToString();
                    break;
                case "tbQualita_E10":
                    lbl_tbQualita_E10_val.Text = _tb.Value.ToString();
                    break;

                case "tbAudio_E1":
                    lbl_tbAudio_E1_val.Text = _tb.Value.ToString();
                    break;
                case "tbAudio_E2":
                    lbl_tbAudio_E2_val.Text = _tb.Value.ToString();
                    break;
                case "tbAudio_E3":
                    lbl_tbAudio_E3_val.Text = _tb.Value.ToString();
                    break;
                case "tbAudio_E4":
                    lbl_tbAudio_E4_val.Text = _tb.Value.ToString();
                    break;
                case "tbAudio_E5":
                    lbl_tbAudio_E5_val.Text = _tb.Value.ToString();
                    break;
                case "tbAudio_E6":
                    lbl_tbAudio_E6_val.Text = _tb.Value.ToString();
                    break;
                case "tbAudio_E7":
                    lbl_tbAudio_E7_val.Text = _tb.Value.ToString();
                    break;
                case "tbAudio_E8":
                    lbl_tbAudio_E8_val.Text = _tb.Value.ToString();
                    break;
                case "tbAudio_E9":
                    lbl_tbAudio_E9_val.Text = _tb.Value.ToString();
                    break;
                case "tbAudio_E10":
                    lbl_tbAudio_E10_val.Text = _tb.Value.ToString();
                    break;
                #endregion [eventi]
            }
        }

        /// <summary>
        /// Opens the sensor test form modally with the same _ram and client data. It blocks until
        /// that form closes, and _NSensore is converted to a byte for it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmTestSensoreVideo _myForm = new frmTestSensoreVideo(_ram,_DatiGlobali,_Cliente, Convert.ToByte(_NSensore));

            _myForm.ShowDialog(this);
        }

        /// <summary>
        /// Standard Windows Forms disposal. It releases the designer-created components container
        /// when disposing is true and then calls the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
	}
}
