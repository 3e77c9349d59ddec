/*
 * Copies the device configuration held in `_ram` into the controls of this terminal window, using
 * a different set of controls for each terminal kind. StructToForm first loads the radio part when
 * `_viaradio` is set, then dispatches on `_TipoTerminale` to one loader. The IO and DOUBLE loaders
 * shown here read zone and terminal records selected by `_IndiceLogico` (and `_IndiceLogicoDouble`
 * for the second zone). They turn bit fields into check-editor states and combo indices, and turn
 * tenths into slider values. Check editors are matched to bits through their Tag, so each Tag must
 * be a bit number. CaricaCombo and CaricaComboTipo210 fill combos with text looked up by string id
 * from `_DatiGlobali.StringheGlobali`.
 */
#region

using System;
using System.Windows.Forms;
using DbManager;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using myLib;

#endregion

namespace Centrale5
{
   #region Class

   public partial class frmConfiguraTerminaliSic : Form
   {
      #region Methods

      /// <summary>
      /// Loads the IO page for the terminal at `_IndiceVettFisici` / `_IndiceLogico`; the index
      /// fields, `_ram` and `_cliente` must be set before it runs.
      /// </summary>
      public void StructToFormIO()
      {
         byte i;
         // The description is indexed by the logical number stored in `VettoreTerminaliFisici` for
         // this physical slot, not by `_IndiceLogico` directly.
         txtDescrizioneIO.Text = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[_IndiceVettFisici]].descrizione.Trim();
         // Appending "" turns the contact ID into its text form.
         txtContactIDIO.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] + "";


         // AREE
         // ///////////////////////////
         for(i = 0; i < GrpAreeIO.Controls.Count; i++)
         {
            // Only visible check editors are set, each from the bit of the 16-bit area mask named
            // by its Tag; for example, Tag 3 reads bit 3 of `Aree`.
            if(GrpAreeIO.Controls[i]is UltraCheckEditor & GrpAreeIO.Controls[i].Visible)
            {
               ((UltraCheckEditor) GrpAreeIO.Controls[i]).Checked = general.IsBitSet16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(((UltraCheckEditor) GrpAreeIO.Controls[i]).Tag));
            }
         }


         // OPZIONI
         // //////////////////////////////

         if(_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1")
         {
            // Firmware whose first three characters are not "1.0", "2.0" or "2.1" keeps options in
            // two bytes; `Firmware` needs at least three characters or Substring throws.
            for(byte k = 0; k < GrpOpzioniIO.Controls.Count; k++)
            {
               if(GrpOpzioniIO.Controls[k] is UltraCheckEditor)
               {
                  // Tags 0–4 map to bits of `opzioni`, and Tags 5 and up map to `opzioni1` at bit
                  // Tag−5; for example, Tag 7 reads bit 2 of `opzioni1`.
                  if(Convert.ToByte(GrpOpzioniIO.Controls[k].Tag) >= 5)
                  {
                     ((UltraCheckEditor) GrpOpzioniIO.Controls[k]).Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(((UltraCheckEditor) GrpOpzioniIO.Controls[k]).Tag) - 5));
                  }
                  else
                  {
                     ((UltraCheckEditor) GrpOpzioniIO.Controls[k]).Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor) GrpOpzioniIO.Controls[k]).Tag));
                  }
               }
            }
         }
         else
         {
            // Older firmware has only the single `opzioni` byte, so only visible editors are set
            // and every Tag is read against it.
            for(byte k = 0; k < GrpOpzioniIO.Controls.Count; k++)
            {
               if(GrpOpzioniIO.Controls[k] is UltraCheckEditor & GrpOpzioniIO.Controls[k].Visible)
               {
                  ((UltraCheckEditor) GrpOpzioniIO.Controls[k]).Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor) GrpOpzioniIO.Controls[k]).Tag));
               }
            }
         }
         // TIPO
         // ////////////////////////
         cmbTipoIO.SelectedIndex = _ram.Zone[_IndiceLogico].tipo_zona;

         ((TextEditorControlBase) cmbBilanciamentoIO).Value = _ram.Terminali[_IndiceLogico].bilanciamento;
         // When the assigned balancing value leaves Value null, the combo falls back to Value 0.
         if(((TextEditorControlBase) cmbBilanciamentoIO).Value == null)
         {
            ((TextEditorControlBase) cmbBilanciamentoIO).Value = 0;
         }

         // CICLI
         try
         {
            // A cycle count of 15 means unlimited: the check editor is ticked and the numeric box
            // gets 1 as a placeholder.
            if(_ram.Zone[_IndiceLogico].cicli == 15)
            {
               uceCicliIllimitatiIO.Checked = true;
               nudCicliIO.Value = 1;
            }
            else
            {
               uceCicliIllimitatiIO.Checked = false;
               nudCicliIO.Value = _ram.Zone[_IndiceLogico].cicli;
            }
         }
         catch
         {
            // Any throw while setting the cycle controls leaves the numeric box at its Maximum.
            nudCicliIO.Value = nudCicliIO.Maximum;
         }

         // TIPOLOGIA ATTIVAZIONE
         cmbTappIO.SelectedIndex = 0;
         // Activation type comes from `livelli_1`: bit 7 gives index 1, otherwise bit 6 gives
         // index 2, and neither gives 0; if both bits are set, bit 7 wins.
         if(general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 7))
         {
            cmbTappIO.SelectedIndex = 1;
         }
         else if(general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 6))
         {
            cmbTappIO.SelectedIndex = 2;
         }

         // TEMPO IMPULSI-DURATA
         ConfiguraTempoImpulsiDurataIO();

         // UDM TEMPO
         cmbUdmTempoIO.SelectedIndex = 0;
         // Bit 7 of `sensibilita` picks the time unit and the low seven bits hold the time; for
         // example, 133 (0x85) gives unit index 1 and time 5.
         if(general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
         {
            cmbUdmTempoIO.SelectedIndex = 1;
         }

         // TEMPO
         try
         {
            nudTempoIO.Value = _ram.Zone[_IndiceLogico].sensibilita & 127;
         }
         catch
         {
            // If the time assignment throws, the box shows its Maximum.
            nudTempoIO.Value = nudTempoIO.Maximum;
         }

         // IMPULSI
         try
         {
            nudImpulsiIO.Value = _ram.Zone[_IndiceLogico].impulsi;
         }
         catch
         {
            nudImpulsiIO.Value = nudImpulsiIO.Maximum;
         }

         // This runs after the impulse load, so it sees the final value, including a Maximum
         // fallback; one impulse or fewer disables the time and its unit.
         if(nudImpulsiIO.Value <= 1)
         {
            nudTempoIO.Enabled = false;
            cmbUdmTempoIO.Enabled = false;
         }
         else
         {
            nudTempoIO.Enabled = true;
            cmbUdmTempoIO.Enabled = true;
         }

         // UDM DURATA
         cmbUdmDurataIO.SelectedIndex = 0;
         // Bit 7 of `durata` picks the duration unit.
         if(general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
         {
            cmbUdmDurataIO.SelectedIndex = 1;
         }

         // DURATA
         try
         {
            // With activation index 0, only the low seven bits are the duration; other activation
            // types load the whole byte, bit 7 included. For example, 138 gives 10 in the first
            // case and 138 in the other.
            if(cmbTappIO.SelectedIndex == 0)
            {
               nudDurataIO.Value = _ram.Zone[_IndiceLogico].durata & 127;
            }
            else
            {
               nudDurataIO.Value = _ram.Zone[_IndiceLogico].durata;
            }
         }
         catch
         {
            nudDurataIO.Value = nudDurataIO.Maximum;
         }

         // OPZIONI USCITA
         for(i = 0; i < GrpOpzioniOutIO.Controls.Count; i++)
         {
            if(GrpOpzioniOutIO.Controls[i] is UltraCheckEditor)
            {
               // Only check editors with a non-empty Tag are set, each from the bit of
               // `opt_out.opzioni` named by its Tag.
               if(GrpOpzioniOutIO.Controls[i] is UltraCheckEditor & GrpOpzioniOutIO.Controls[i].Tag.ToString() != "")
               {
                  ((UltraCheckEditor) GrpOpzioniOutIO.Controls[i]).Checked = general.IsBitSet(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(((UltraCheckEditor) GrpOpzioniOutIO.Controls[i]).Tag));
               }
            }
         }

         // These two editors are always cleared here; no stored bit is read for them.
         uceOUT_IO3.Checked = false;
         uceOUT_IO4.Checked = false;
         // Bit 0 of this terminal's entry in `VettoreAltreOpzioniUscite` drives OUT_IO9, and bit 1
         // drives the interlock check box.
         uceOUT_IO9.Checked = general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 0);

         chkInterbloccoIO.Checked = general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 1);


         // ICONA
         ((TextEditorControlBase) cmbIconaIO).Value = _ram.VettoreIconeUscite[_IndiceLogico];

         // UDM TEMPO MONOSTABILE
         cmbUdmTempoMonoIO.SelectedIndex = 0;
         // Bit 7 of `tempo_mono` picks the monostable time unit, and the low seven bits hold the
         // time.
         if(general.IsBitSet(_ram.Terminali[_IndiceLogico].tempo_mono, 7))
         {
            cmbUdmTempoMonoIO.SelectedIndex = 1;
         }

         // Monostabile
         try
         {
            nudMonostabileIO.Value = _ram.Terminali[_IndiceLogico].tempo_mono & 127;
         }
         catch
         {
            // A throwing assignment leaves the monostable box at its Maximum.
            nudMonostabileIO.Value = nudMonostabileIO.Maximum;
         }

         // Thresholds are stored in tenths and fill the slider in reverse order: `soglie[0]` goes
         // to value 5 and `soglie[4]` to value 1. For example, 125 becomes 12.5.
         multisliderIO.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10;
         multisliderIO.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10;
         multisliderIO.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10;
         multisliderIO.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10;
         multisliderIO.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10;
         // Reload is called only after all five defaults are set.
         multisliderIO.Reload();
      }

      /// <summary>
      /// Loads the page for a terminal that carries two zones: zone 1 uses `_IndiceLogico`, zone 2
      /// uses `_IndiceLogicoDouble`, and the tab control is switched to each zone's tab before its
      /// fields are filled.
      /// </summary>
      public void StructToFormDOUBLE()
      {
         byte i;
         // ***** ZONA 1 *****
         tabDOUBLE.SelectedTab = tabZona1;
         // Unlike the IO page, zone 1's description is indexed by `_IndiceLogico` directly.
         txtDescrizioneD1.Text = _ram.Descrizioni.logici[_IndiceLogico].descrizione.Trim();
         txtContactIDD1.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] + "";


         // AREE
         // ///////////////////////////
         for(i = 0; i < GrpAreeD1.Controls.Count; i++)
         {
            // Visible area editors read the bit named by their Tag in zone 1's 16-bit area mask.
            if(GrpAreeD1.Controls[i]is UltraCheckEditor & GrpAreeD1.Controls[i].Visible)
            {
               ((UltraCheckEditor) GrpAreeD1.Controls[i]).Checked = general.IsBitSet16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(((UltraCheckEditor) GrpAreeD1.Controls[i]).Tag));
            }
         }

         // OPZIONI
         // //////////////////////////////
         if(_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1")
         {
            // Same two-byte option split as on the IO page: Tags 5 and up read `opzioni1` at bit
            // Tag−5, and lower Tags read `opzioni`.
            for(byte k = 0; k < GrpOpzioniD1.Controls.Count; k++)
            {
               if(GrpOpzioniD1.Controls[k] is UltraCheckEditor)
               {
                  if(Convert.ToByte(GrpOpzioniD1.Controls[k].Tag) >= 5)
                  {
                     ((UltraCheckEditor) GrpOpzioniD1.Controls[k]).Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(((UltraCheckEditor) GrpOpzioniD1.Controls[k]).Tag) - 5));
                  }
                  else
                  {
                     ((UltraCheckEditor) GrpOpzioniD1.Controls[k]).Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor) GrpOpzioniD1.Controls[k]).Tag));
                  }
               }
            }
         }
         else
         {
            // Older firmware reads all visible option editors from `opzioni` alone.
            for(byte k = 0; k < GrpOpzioniD1.Controls.Count; k++)
            {
               if(GrpOpzioniD1.Controls[k] is UltraCheckEditor & GrpOpzioniD1.Controls[k].Visible)
               {
                  ((UltraCheckEditor) GrpOpzioniD1.Controls[k]).Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor) GrpOpzioniD1.Controls[k]).Tag));
               }
            }
         }


         // TIPO
         // ////////////////////////
         cmbTipoD1.SelectedIndex = _ram.Zone[_IndiceLogico].tipo_zona;

         ((TextEditorControlBase) cmbBilanciamentoD1).Value = _ram.Terminali[_IndiceLogico].bilanciamento;

         // The null fallback selects the first list item by index, whereas the IO page sets Value
         // 0.
         if(((TextEditorControlBase) cmbBilanciamentoD1).Value == null)
         {
            cmbBilanciamentoD1.SelectedIndex = 0;
         }

         try
         {
            // Cycle value 15 again marks unlimited, with 1 shown in the numeric box.
            if(_ram.Zone[_IndiceLogico].cicli == 15)
            {
               uceCicliIllimitatiDOUBLE.Checked = true;
               nudCicliD1.Value = 1;
            }
            else
            {
               uceCicliIllimitatiDOUBLE.Checked = false;
               nudCicliD1.Value = _ram.Zone[_IndiceLogico].cicli;
            }
         }
         catch
         {
            // A throwing assignment leaves the cycle box at its Maximum.
            nudCicliD1.Value = nudCicliD1.Maximum;
         }

         // TIPOLOGIA ATTIVAZIONE
         cmbTappD1.SelectedIndex = 0;
         // Bit 7 of `livelli_1` takes priority over bit 6 when choosing the activation index.
         if(general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 7))
         {
            cmbTappD1.SelectedIndex = 1;
         }
         else if(general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 6))
         {
            cmbTappD1.SelectedIndex = 2;
         }

         // TEMPO IMPULSI-DURATA
         ConfiguraTempoImpulsiDurataD1();

         // UDM TEMPO
         cmbUdmTempoD1.SelectedIndex = 0;
         // Bit 7 of zone 1's `sensibilita` is the time unit, and the low seven bits are the time.
         if(general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
         {
            cmbUdmTempoD1.SelectedIndex = 1;
         }

         // TEMPO
         try
         {
            nudTempoD1.Value = _ram.Zone[_IndiceLogico].sensibilita & 127;
         }
         catch
         {
            nudTempoD1.Value = nudTempoD1.Maximum;
         }

         // IMPULSI
         try
         {
            nudImpulsiD1.Value = _ram.Zone[_IndiceLogico].impulsi;
         }
         catch
         {
            nudImpulsiD1.Value = nudImpulsiD1.Maximum;
         }

         // The time controls are enabled only when more than one impulse is configured, judged on
         // the value the box ended up holding.
         if(nudImpulsiD1.Value <= 1)
         {
            nudTempoD1.Enabled = false;
            cmbUdmTempoD1.Enabled = false;
         }
         else
         {
            nudTempoD1.Enabled = true;
            cmbUdmTempoD1.Enabled = true;
         }

         // UDM DURATA
         cmbUdmDurataD1.SelectedIndex = 0;
         // Bit 7 of `durata` selects the duration unit.
         if(general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
         {
            cmbUdmDurataD1.SelectedIndex = 1;
         }

         // DURATA
         try
         {
            // Only activation index 0 masks the duration to seven bits.
            if(cmbTappD1.SelectedIndex == 0)
            {
               nudDurataD1.Value = _ram.Zone[_IndiceLogico].durata & 127;
            }
            else
            {
               nudDurataD1.Value = _ram.Zone[_IndiceLogico].durata;
            }
         }
         catch
         {
            nudDurataD1.Value = nudDurataD1.Maximum;
         }


         // ***** ZONA 2 *****
         tabDOUBLE.SelectedTab = tabZona2;
         // Zone 2's description comes from its own logical record.
         txtDescrizioneD2.Text = _ram.Descrizioni.logici[_IndiceLogicoDouble].descrizione.Trim();
         // Zone 2's contact ID sits `MAX_NUM_TERMINALI_FISICI` entries after zone 1's, in the
         // second block of the same vector.
         txtContactIDD2.Text = _ram.VettoreContactIDTerminaliFisici[general.MAX_NUM_TERMINALI_FISICI + _IndiceVettFisici] + "";

         // AREE
         // ///////////////////////////
         for(i = 0; i < GrpAreeD2.Controls.Count; i++)
         {
            // Zone 2's area editors read `_IndiceLogicoDouble`'s mask. Zone 2 loads only areas,
            // options, type and cycles; balancing, activation and timing come from zone 1 alone.
            if(GrpAreeD2.Controls[i]is UltraCheckEditor & GrpAreeD2.Controls[i].Visible)
            {
               ((UltraCheckEditor) GrpAreeD2.Controls[i]).Checked = general.IsBitSet16(_ram.Zone[_IndiceLogicoDouble].Aree, Convert.ToByte(((UltraCheckEditor) GrpAreeD2.Controls[i]).Tag));
            }
         }

         // OPZIONI
         // //////////////////////////////
         if(_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1")
         {
            // Option Tags 5 and up read zone 2's `opzioni1` at bit Tag−5.
            for(byte k = 0; k < GrpOpzioniD2.Controls.Count; k++)
            {
               if(GrpOpzioniD2.Controls[k] is UltraCheckEditor)
               {
                  if(Convert.ToByte(GrpOpzioniD2.Controls[k].Tag) >= 5)
                  {
                     ((UltraCheckEditor) GrpOpzioniD2.Controls[k]).Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni1, Convert.ToByte(Convert.ToByte(((UltraCheckEditor) GrpOpzioniD2.Controls[k]).Tag) - 5));
                  }
                  else
                  {
                     ((UltraCheckEditor) GrpOpzioniD2.Controls[k]).Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni, Convert.ToByte(((UltraCheckEditor) GrpOpzioniD2.Controls[k]).Tag));
                  }
               }
            }
         }
         else
         {
            for(byte k = 0; k < GrpOpzioniD2.Controls.Count; k++)
            {
               if(GrpOpzioniD2.Controls[k] is UltraCheckEditor & GrpOpzioniD2.Controls[k].Visible)
               {
                  ((UltraCheckEditor) GrpOpzioniD2.Controls[k]).Checked = general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].opzioni, Convert.ToByte(((UltraCheckEditor) GrpOpzioniD2.Controls[k]).Tag));
               }
            }
         }


         // TIPO
         // ////////////////////////
         cmbTipoD2.SelectedIndex = _ram.Zone[_IndiceLogicoDouble].tipo_zona;

         try
         {
            // Zone 2 has its own unlimited-cycles editor, also driven by the value 15.
            if(_ram.Zone[_IndiceLogicoDouble].cicli == 15)
            {
               uceCicliIllimitatiDOUBLE1.Checked = true;
               nudCicliD2.Value = 1;
            }
            else
            {
               uceCicliIllimitatiDOUBLE1.Checked = false;
               nudCicliD2.Value = _ram.Zone[_IndiceLogicoDouble].cicli;
            }
         }
         catch
         {
            nudCicliD2.Value = nudCicliD2.Maximum;
         }

         // The window returns to zone 1's tab. The slider thresholds are read from zone 1's
         // terminal record only.
         tabDOUBLE.SelectedTab = tabZona1;
         multisliderDOUBLE.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10;
         multisliderDOUBLE.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10;
         multisliderDOUBLE.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10;
         multisliderDOUBLE.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10;
         multisliderDOUBLE.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10;
         multisliderDOUBLE.Reload();
      }
       
      /// <summary>
       ///    dati della centrale In memoria nei campi della finestra
       /// </summary>
      public void StructToForm()
      {
         //Viaradio
         if(_viaradio) StructToFormViaradio();

         // Kinds 0 to 3 select the zone, output, IO and double loaders; any other value loads
         // nothing beyond the optional radio part above.
         switch(_TipoTerminale)
         {
            case 0:
               StructToFormZona();
               break;
            case 1:
               StructToFormOut();
               break;
            case 2:
               StructToFormIO();
               break;
            case 3:
               StructToFormDOUBLE();
               break;
         }
      }

      /// <summary>
      /// Builds an 11-entry type list. Position 2 holds string 9488/0. The other positions take
      /// entries from table 9064: positions 0 and 1 use 100 and 101, and later positions shift back
      /// by one, so position 3 uses 102 and position 10 uses 109. `sel` is applied as a list index.
      /// </summary>
      private void CaricaComboTipo210(string mode, ref UltraComboEditor cmb, int sel)
      {
         cmb.Items.Clear();
         for(int i = 0; i < 11; i++)
         {
            if(i == 2)
               cmb.Items.Add(StringheFunct.CercaStringa(9488, _DatiGlobali.StringheGlobali, 0));
            else
            {
               if(i > 2)
                  cmb.Items.Add(StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + i - 1));
               else
                  cmb.Items.Add(StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + i));
            }
         }
         cmb.SelectedIndex = sel;
      }
       
       
       
       /// <summary>
       /// Fills a combo according to `mode`; a mode not listed leaves the combo untouched. Lists
       /// added with (value, text) pairs are selected by Value, so `sel` is a stored code; lists
       /// added with text only are selected by index.
       /// </summary>
       private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
       {
           int i;

           switch (mode)
           {
               case "TIPO":
                   cmb.Items.Clear();

                   for (i = 0; i < 10; i++)
                       cmb.Items.Add(StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + i));

                   cmb.SelectedIndex = sel;
                   break;

               // Balancing list with codes 0–3 from table 9073, skipping 4 and 5.
               case "BILAZONA":
                   cmb.Items.Clear();

                   for (i = 0; i < 6; i++)
                   {
                       if (i != 4 & i != 5) cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i));
                   }
                   cmb.Value = sel;
                   break;

               // Only codes 1 and 2 are offered.
               case "BILAZONATAPPIN":
                   cmb.Items.Clear();

                   for (i = 0; i < 6; i++)
                   {
                       if (i != 0 & i != 3 & i != 4 & i != 5) cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i));
                   }
                   cmb.Value = sel;
                   break;

               // Only codes 0 and 1 are offered.
               case "BILAIO":
                   cmb.Items.Clear();

                   for (i = 0; i < 6; i++)
                   {
                       if (i == 0 | i == 1) cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i));
                   }
                   cmb.Value = sel;
                   break;

               // Only codes 4 and 5 are offered; when `sel` matches neither and Value reads back
               // null, the combo falls back to code 4.
               case "BILADOUBLE":
                   cmb.Items.Clear();

                   for (i = 0; i < 6; i++)
                   {
                       if (i == 4 | i == 5) cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i));
                   }
                   cmb.Value = sel;
                   if (cmb.Value == null) cmb.Value = 4;
                   break;

               // Three activation types, codes 0–2; when Value reads back null, the combo falls
               // back to code 0.
               case "TAPP":
                   cmb.Items.Clear();

                   for (i = 0; i < 3; i++)
                       cmb.Items.Add(i, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + i));

                   cmb.Value = sel;
                   if (cmb.Value == null) cmb.Value = 0;
                   break;

               // A single entry, so `sel` must be 0 for the index assignment to succeed.
               case "TAPPDOUBLE":
                   cmb.Items.Clear();
                   cmb.Items.Add(StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100));
                   cmb.SelectedIndex = sel;
                   break;

               // Same single-entry list as TAPPDOUBLE.
               case "TAPPIO":
                   cmb.Items.Clear();
                   cmb.Items.Add(StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100));
                   cmb.SelectedIndex = sel;
                   break;

               // Two entries from table 9307, selected by index.
               case "SEMI":
                   cmb.Items.Clear();
                   for(i = 0; i < 2; i++)
                      cmb.Items.Add(StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100 + i));


                   cmb.SelectedIndex = sel;
                   break;

               // Two entries from table 9308, selected by index.
               case "SEMI1":
                   cmb.Items.Clear();
                   for(i = 0; i < 2; i++)
                      cmb.Items.Add(StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100 + i));

                   cmb.SelectedIndex = sel;
                   break;

               // Two entries taken from positions 102 and 103 of table 9825.
               case "100MSSE":
                   cmb.Items.Clear();

                   cmb.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 102));
                   cmb.Items.Add(StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 103));

                   cmb.SelectedIndex = sel;
                   break;

               // The first entry carries value 255 and the icons follow with values 0 to
               // `MAX_NUM_ICONE`−1. Selection is by index, so `sel` 0 picks the value-255 entry
               // and icon k sits at index k+1.
               case "ICON":
                   byte k;
                   cmb.Items.Clear();

                   cmb.Items.Add(255,StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 101));
                   for(k = 0; k < general.MAX_NUM_ICONE; k++) 
                       cmb.Items.Add(k, _ram.Icona[k].descrizione);

                   cmb.SelectedIndex = sel;
                   break;
           }
       }

      #endregion
   }

   #endregion
}
