/*
 * Edits the settings of one video sensor, chosen by _NSensore, held in the shared _ram structure,
 * and moves them between the form's controls and that structure. Loading the form fills the
 * controls through StructToForm, and closing it copies them back through FormToStruct, so edits
 * stay in _ram even if they are never sent. Two toolbar buttons open a Comm connection, check the
 * firmware revision first, and then either read the sensor into _ram and refresh the form, or copy
 * the form into _ram and write it to the device. The other handlers mirror slider values into
 * labels, enable or disable inputs, and open helper dialogs for the same sensor.
 */
using myLib;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Centrale5
{
  public partial class Living_SensoriVideo : Form
  {
    /// <summary>
    /// Copies every control on the form into _ram for the current sensor, with no checks. It runs
    /// on closing and again just before a device write, so _ram always holds what the form shows at
    /// that point.
    /// </summary>
    private void FormToStruct()
    {
      _ram.Descrizioni.sensorivideo[_NSensore].descrizione = txtDescrizione.Text;
      // Each check editor in GrpAreeD1 stands for one bit of aree, at the position given by its
      // Tag. Controls of other types in the group are skipped. A check editor with a Tag that is
      // not numeric makes Convert.ToByte throw.
      for (byte k = 0; k < GrpAreeD1.Controls.Count; k++)
      {
        if (GrpAreeD1.Controls[k] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
        {
          _ram.SensoriVideo[_NSensore].aree = general.SetBit16(_ram.SensoriVideo[_NSensore].aree, Convert.ToByte(GrpAreeD1.Controls[k].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpAreeD1.Controls[k]).Checked);
        }
      }

      _ram.SensoriVideo[_NSensore].video_gen.exposure = Convert.ToByte(nudTempoEsposizione.Value);
      _ram.SensoriVideo[_NSensore].video_gen.saturation = Convert.ToByte(tbSaturazione.Value);
      _ram.SensoriVideo[_NSensore].video_gen.brightness = Convert.ToByte(tbLuminosita.Value);
      _ram.SensoriVideo[_NSensore].video_gen.contrast = Convert.ToByte(tbContrasto.Value);
      // Each option below is stored as 1 when its box is checked and 0 when it is not.
      if(uceDayNightAuto.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto = 1;
      else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto = 0;
      if (uceLightFrequency.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency = 1;
      else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency = 0;
      if (uceFlip.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip = 1;
      else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip = 0;
      if (uceMirror.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror = 1;
      else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror = 0;
      if (uceSync_rec.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.sync_rec = 1;
      else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.sync_rec = 0;

      // A disabled sensor is stored as sensitivity 0, whatever the up-down shows.
      // uceDisabilita_CheckedChanged greys out the same up-down to match.
      if (uceDisabilita.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity = 0;
      else _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity = Convert.ToByte(nudSensibilita.Value);
      // Packs two 1-based counts into one byte: pulses minus one goes in the low nibble, and
      // duration minus one goes in the high nibble. Because << binds tighter than &, the shift
      // happens before the mask. For example, pulses 3 and duration 5 give (2 & 0x0f) | (4 << 4 &
      // 0xf0) = 0x02 | 0x40 = 0x42. A value of 0 makes the subtraction -1, and Convert.ToByte
      // throws. Values above 16 lose their upper bits to the mask.
      _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.pulses_time = (byte)((Convert.ToByte(Convert.ToByte(nudImpulsi.Value)-1) & 0x0f) | (Convert.ToByte(Convert.ToByte(nudDurata.Value) - 1) << 4 & 0xf0));

      _ram.SensoriVideo[_NSensore].video_gen.term_fisico = Convert.ToByte( cmbTerminali.Value);
      _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.n_frames = Convert.ToByte(nudNFrames.Value);
      _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.frames_rate= Convert.ToByte(nudFrameRate.Value);
      _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.zoom = Convert.ToByte(tbZoom.Value);
      _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione = Convert.ToByte(tbRisoluzione.Value);
      _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita = Convert.ToByte(tbQualita.Value);
      _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.audio = Convert.ToByte(tbAudio.Value);

      // These locals are reused for each event row. They are reassigned from scratch on every pass
      // of the loop below.
      Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi, cmbEventi;
      Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero, ucePreTrigger, uceIlluminatore, ucePostTrigger;
      NumericUpDown nudIntensitaIlluminatore, nudNFramesEvento, nudFrameRateEvento;
      TrackBar tbRisoluzioneEvento, tbQualitaEvento, tbZoomEvento, tbAudioEvento;
      cmbCatEventi = null;
      cmbEventi = null;
      uceBiancoNero = null;
      ucePreTrigger=null;
      uceIlluminatore=null;
      ucePostTrigger=null;
      nudIntensitaIlluminatore=null;
      nudNFramesEvento=null;
      nudFrameRateEvento=null;
      tbRisoluzioneEvento=null;
      tbQualitaEvento=null;
      tbZoomEvento=null;
      tbAudioEvento=null;
      // Handles the ten event rows on tpEventi. Row i uses the controls whose names end in _E(i+1)
      // and is written to video_events[i].
      for (int i=0;i<10;i++)
      {
        // Controls.Find searches nested containers too, and [0] throws if the name is missing. The
        // empty catch then skips that row and moves on. Because every lookup happens before the
        // first write, a missing control leaves the row untouched. A conversion failure part way
        // through leaves the earlier fields of that row already written.
        try
        {
          cmbCatEventi = (Infragistics.Win.UltraWinEditors.UltraComboEditor)this.tpEventi.Controls.Find("cmbCatEventi_E" + (i + 1).ToString(), true)[0];
          cmbEventi = (Infragistics.Win.UltraWinEditors.UltraComboEditor)this.tpEventi.Controls.Find("cmbEventi_E" + (i + 1).ToString(), true)[0];
          uceBiancoNero = (Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.tpEventi.Controls.Find("uceBiancoNero_E" + (i + 1).ToString(), true)[0];
          ucePreTrigger = (Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.tpEventi.Controls.Find("ucePreTrigger_E" + (i + 1).ToString(), true)[0];
          uceIlluminatore = (Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.tpEventi.Controls.Find("uceIlluminatore_E" + (i + 1).ToString(), true)[0];
          ucePostTrigger = (Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.tpEventi.Controls.Find("ucePostTrigger_E" + (i + 1).ToString(), true)[0];
          nudIntensitaIlluminatore = (NumericUpDown)this.tpEventi.Controls.Find("nudIntensitaIlluminatore_E" + (i + 1).ToString(), true)[0];
          nudNFramesEvento = (NumericUpDown)this.tpEventi.Controls.Find("nudNFrames_E" + (i + 1).ToString(), true)[0];
          nudFrameRateEvento = (NumericUpDown)this.tpEventi.Controls.Find("nudFrameRate_E" + (i + 1).ToString(), true)[0];
          tbRisoluzioneEvento = (TrackBar)this.tpEventi.Controls.Find("tbRisoluzione_E" + (i + 1).ToString(), true)[0];
          tbQualitaEvento = (TrackBar)this.tpEventi.Controls.Find("tbQualita_E" + (i + 1).ToString(), true)[0];
          tbZoomEvento = (TrackBar)this.tpEventi.Controls.Find("tbZoom_E" + (i + 1).ToString(), true)[0];
          tbAudioEvento = (TrackBar)this.tpEventi.Controls.Find("tbAudio_E" + (i + 1).ToString(), true)[0];

          // The event number comes from the selected value of the events combo. If the combo has
          // no value, the conversion gives 0 or throws, depending on the value's type.
          _ram.SensoriVideo[_NSensore].video_events[i].num_evento = Convert.ToUInt16(cmbEventi.Value);
          if(uceBiancoNero.Checked) _ram.SensoriVideo[_NSensore].video_events[i].event_options.bianco_nero = 1;
          else _ram.SensoriVideo[_NSensore].video_events[i].event_options.bianco_nero = 0;
          if (ucePreTrigger.Checked) _ram.SensoriVideo[_NSensore].video_events[i].event_options.pre_trigger = 1;
          else _ram.SensoriVideo[_NSensore].video_events[i].event_options.pre_trigger = 0;
          if (uceIlluminatore.Checked) _ram.SensoriVideo[_NSensore].video_events[i].event_options.illuminatore = 1;
          else _ram.SensoriVideo[_NSensore].video_events[i].event_options.illuminatore = 0;
          if (ucePostTrigger.Checked) _ram.SensoriVideo[_NSensore].video_events[i].event_options.post_trigger = 1;
          else _ram.SensoriVideo[_NSensore].video_events[i].event_options.post_trigger = 0;
          _ram.SensoriVideo[_NSensore].video_events[i].intensita_illuminatore = Convert.ToByte(nudIntensitaIlluminatore.Value);
          _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames = Convert.ToByte(nudNFramesEvento.Value);
          _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.frames_rate = Convert.ToByte(nudFrameRateEvento.Value);
          _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione = Convert.ToByte(tbRisoluzioneEvento.Value);
          _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita = Convert.ToByte(tbQualitaEvento.Value);
          _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.zoom = Convert.ToByte(tbZoomEvento.Value);
          _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.audio = Convert.ToByte(tbAudioEvento.Value);
        }
        catch
        { 
        }
      }
    }
    /// <summary>
    /// Reads this sensor from the device into _ram and shows the result. If the firmware revision
    /// check fails, the connection is closed and the cursor restored before anything is read.
    /// </summary>
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      Comm myDevice = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
      this.Cursor = Cursors.WaitCursor;
      if (!myDevice.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
      {
        myDevice.ChiudiConnessione();
        this.Cursor = Cursors.Default;
        return;
      }

      // Sensor data is read only after the descriptions have been read successfully. A failed
      // description read skips it.
      if (myDevice.LeggiDescrizioniSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1))
      {
        myDevice.LeggiSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1);
      }

      // The form is refreshed even after a failed read, so it shows whatever _ram holds at this
      // point.
      StructToForm();
      myDevice.ChiudiConnessione();
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Writes this sensor to the device after the same firmware revision check as the read button.
    /// </summary>
    private void toolStripButton2_Click(object sender, EventArgs e)
    {
      Comm myDevice = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
      this.Cursor = Cursors.WaitCursor;
      if (!myDevice.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
      {
        myDevice.ChiudiConnessione();
        this.Cursor = Cursors.Default;
        return;
      }
      // Must run before the write calls, because they send _ram and not the controls.
      FormToStruct();
      // Sensor data is written only if the descriptions were written successfully.
      if (myDevice.ScriviDescrizioniSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1))
      {
        myDevice.ScriviSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1);
      }
      this.Cursor = Cursors.Default;
      // The bus is reset after the write attempt, whatever its result, and before the connection
      // is closed.
      myDevice.ResetBus();
      myDevice.ChiudiConnessione();
    }

    private void Living_SensoriVideo_Load(object sender, EventArgs e)
    {
      StructToForm();
    }

    /// <summary>
    /// Saves edits into _ram whenever the form closes, without sending anything to the device.
    /// </summary>
    private void Living_SensoriVideo_FormClosing(object sender, FormClosingEventArgs e)
    {
      FormToStruct();
    }
    private void toolStripButton3_Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// This handler and the other single-slider scroll handlers show the slider's current value in
    /// the label next to it.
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
    /// One handler serves all forty event sliders and picks the label by the sender's Name. A
    /// slider whose name matches no case leaves every label unchanged.
    /// </summary>
    private void tb_Eventi_val_Scroll(object sender, EventArgs e)
    {
      TrackBar tb = (TrackBar)sender;
      switch(tb.Name)
      {
        case "tbZoom_E1":
          lbl_tbZoom_E1_val.Text = tb.Value.ToString();
          break;
        case "tbZoom_E2":
          lbl_tbZoom_E2_val.Text = tb.Value.ToString();
          break;
        case "tbZoom_E3":
          lbl_tbZoom_E3_val.Text = tb.Value.ToString();
          break;
        case "tbZoom_E4":
          lbl_tbZoom_E4_val.Text = tb.Value.ToString();
          break;
        case "tbZoom_E5":
          lbl_tbZoom_E5_val.Text = tb.Value.ToString();
          break;
        case "tbZoom_E6":
          lbl_tbZoom_E6_val.Text = tb.Value.ToString();
          break;
        case "tbZoom_E7":
          lbl_tbZoom_E7_val.Text = tb.Value.ToString();
          break;
        case "tbZoom_E8":
          lbl_tbZoom_E8_val.Text = tb.Value.ToString();
          break;
        case "tbZoom_E9":
          lbl_tbZoom_E9_val.Text = tb.Value.ToString();
          break;
        case "tbZoom_E10":
          lbl_tbZoom_E10_val.Text = tb.Value.ToString();
          break;

        case "tbRisoluzione_E1":
          lbl_tbRisoluzione_E1_val.Text = tb.Value.ToString();
          break;
        case "tbRisoluzione_E2":
          lbl_tbRisoluzione_E2_val.Text = tb.Value.ToString();
          break;
        case "tbRisoluzione_E3":
          lbl_tbRisoluzione_E3_val.Text = tb.Value.ToString();
          break;
        case "tbRisoluzione_E4":
          lbl_tbRisoluzione_E4_val.Text = tb.Value.ToString();
          break;
        case "tbRisoluzione_E5":
          lbl_tbRisoluzione_E5_val.Text = tb.Value.ToString();
          break;
        case "tbRisoluzione_E6":
          lbl_tbRisoluzione_E6_val.Text = tb.Value.ToString();
          break;
        case "tbRisoluzione_E7":
          lbl_tbRisoluzione_E7_val.Text = tb.Value.ToString();
          break;
        case "tbRisoluzione_E8":
          lbl_tbRisoluzione_E8_val.Text = tb.Value.ToString();
          break;
        case "tbRisoluzione_E9":
          lbl_tbRisoluzione_E9_val.Text = tb.Value.ToString();
          break;
        case "tbRisoluzione_E10":
          lbl_tbRisoluzione_E10_val.Text = tb.Value.ToString();
          break;

        case "tbQualita_E1":
          lbl_tbQualita_E1_val.Text = tb.Value.ToString();
          break;
        case "tbQualita_E2":
          lbl_tbQualita_E2_val.Text = tb.Value.ToString();
          break;
        case "tbQualita_E3":
          lbl_tbQualita_E3_val.Text = tb.Value.ToString();
          break;
        case "tbQualita_E4":
          lbl_tbQualita_E4_val.Text = tb.Value.ToString();
          break;
        case "tbQualita_E5":
          lbl_tbQualita_E5_val.Text = tb.Value.ToString();
          break;
        case "tbQualita_E6":
          lbl_tbQualita_E6_val.Text = tb.Value.ToString();
          break;
        case "tbQualita_E7":
          lbl_tbQualita_E7_val.Text = tb.Value.ToString();
          break;
        case "tbQualita_E8":
          lbl_tbQualita_E8_val.Text = tb.Value.ToString();
          break;
        case "tbQualita_E9":
          lbl_tbQualita_E9_val.Text = tb.Value.ToString();
          break;
        case "tbQualita_E10":
          lbl_tbQualita_E10_val.Text = tb.Value.ToString();
          break;

        case "tbAudio_E1":
          lbl_tbAudio_E1_val.Text = tb.Value.ToString();
          break;
        case "tbAudio_E2":
          lbl_tbAudio_E2_val.Text = tb.Value.ToString();
          break;
        case "tbAudio_E3":
          lbl_tbAudio_E3_val.Text = tb.Value.ToString();
          break;
        case "tbAudio_E4":
          lbl_tbAudio_E4_val.Text = tb.Value.ToString();
          break;
        case "tbAudio_E5":
          lbl_tbAudio_E5_val.Text = tb.Value.ToString();
          break;
        case "tbAudio_E6":
          lbl_tbAudio_E6_val.Text = tb.Value.ToString();
          break;
        case "tbAudio_E7":
          lbl_tbAudio_E7_val.Text = tb.Value.ToString();
          break;
        case "tbAudio_E8":
          lbl_tbAudio_E8_val.Text = tb.Value.ToString();
          break;
        case "tbAudio_E9":
          lbl_tbAudio_E9_val.Text = tb.Value.ToString();
          break;
        case "tbAudio_E10":
          lbl_tbAudio_E10_val.Text = tb.Value.ToString();
          break;


      }
    }

    /// <summary>
    /// Opens the test dialog modally, owned by this form, for the same sensor. The index is
    /// narrowed to a byte, so an index above 255 makes Convert.ToByte throw.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      frmTestSensoreVideo f = new frmTestSensoreVideo(_ram, _DatiGlobali, _Cliente, Convert.ToByte(_NSensore), _myMainForm);
      f.ShowDialog(this);
    }

    /// <summary>
    /// Keeps the sensitivity input in step with FormToStruct, which ignores that input while the
    /// sensor is disabled.
    /// </summary>
    private void uceDisabilita_CheckedChanged(object sender, EventArgs e)
    {
      nudSensibilita.Enabled = !uceDisabilita.Checked;
    }

    /// <summary>
    /// Renames the selected tree node live as the description is typed, with the sensor number
    /// shown 1-based. For example, index 2 and text "Ingresso" give "Ingresso (3)". A tree node
    /// must be selected, or SelectedNodes[0] throws.
    /// </summary>
    private void txtDescrizione_ValueChanged(object sender, EventArgs e)
    {
      _tree.SelectedNodes[0].Text = txtDescrizione.Text + " (" + (_NSensore + 1).ToString() + ")";
    }

    /// <summary>
    /// Opens the addressing dialog modally. _ram is passed by ref, so the dialog gets this form's
    /// own copy.
    /// </summary>
    private void btnIndirizzamento_Click(object sender, EventArgs e)
    {
      frmIndirizzaSensoriVideo f = new frmIndirizzaSensoriVideo(ref _ram, _DatiGlobali, _Cliente, Convert.ToByte(_NSensore));
      f.ShowDialog();
    }

    private void tbLuminosita_Scroll(object sender, EventArgs e)
    {
      lbl_tbLuminosita_val.Text = tbLuminosita.Value.ToString();
    }

    private void tbContrasto_Scroll(object sender, EventArgs e)
    {
      lbl_tbContrasto_val.Text = tbContrasto.Value.ToString();
    }

    private void tbSaturazione_Scroll(object sender, EventArgs e)
    {
      lbl_tbSaturazione_val.Text = tbSaturazione.Value.ToString();
    }

    /// <summary>
    /// Disposes the designer's component container, if one exists, only when called from Dispose
    /// and not from a finalizer. The base class then releases the form itself.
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
