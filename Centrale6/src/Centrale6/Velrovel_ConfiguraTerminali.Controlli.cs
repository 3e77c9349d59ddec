/*
 * Event handlers and helpers for a terminal configuration window with three parallel sections:
 * zone, IO and double. Each section has a threshold multislider, a balancing combo, a real-time
 * checkbox and pulse and cycle controls. Changing a balancing combo recolours that slider's bands
 * and tooltips through ModificaColorazioneFasceSoglie; an unhandled value hides the slider and its
 * checkbox instead. Checking a real-time checkbox starts the shared timer1, whose tick reads an
 * averaged value through Comm and moves an indicator with PosizioneIndice, rearming itself only
 * while polling should go on. The remaining handlers enable or disable dependent controls, filter
 * key presses, open the wiring diagram window, and on Ok copy the form into data with FormToStruct
 * before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabControl;
using Talmenex;

namespace Centrale6
{
    public partial class Velrovel_ConfiguraTerminali : System.Windows.Forms.Form
    {
        /// <summary>
        /// Applicazione dei colori in base al tipo di bilanciamento e alla tipologia del rivelatore
        /// </summary>
        /// <param name="MyMultiSlider"></param>
        /// <param name="Bilanciamento"></param>
        /// <param name="TipoRivelatore"></param>
        private void ModificaColorazioneFasceSoglie(ref TALMENEX.Multislider.Multislider MyMultiSlider, ref CheckBox chk, int Bilanciamento, int TipoRivelatore)
        {
            // Slider and checkbox are made visible first, so a later valid balancing value brings
            // them back after the default branch has hidden them. Both are passed by ref, but only
            // their properties are changed here.
            MyMultiSlider.Visible = true;
            chk.Visible = true;
            // Bilanciamento selects the colour pattern; callers pass -1 when their combo has no
            // value, which lands in the default branch. Every handled case assigns all six bar
            // colours, so nothing from a previous pattern is left behind.
            switch (Bilanciamento)
            {
                case 0:
                    // Each bar colour is paired with a tooltip from the shared string table:
                    // BarColor6 goes with SToolTip2, stepping down to BarColor1 with SToolTip7.
                    // Green always uses key 685 and red always uses 686, so a colour and its
                    // tooltip must be changed together.
                    MyMultiSlider.M_BarColor6 = Color.Green;
                    MyMultiSlider.M_SToolTip2 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);                    
                    MyMultiSlider.M_BarColor5 = Color.Green;
                    MyMultiSlider.M_SToolTip3 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                    MyMultiSlider.M_BarColor4 = Color.Red;
                    MyMultiSlider.M_SToolTip4 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                    MyMultiSlider.M_BarColor3 = Color.Red;
                    MyMultiSlider.M_SToolTip5 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                    MyMultiSlider.M_BarColor2 = Color.Red;
                    MyMultiSlider.M_SToolTip6 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                    MyMultiSlider.M_BarColor1 = Color.Red;
                    MyMultiSlider.M_SToolTip7 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                    // Refresh and Reload are called after all properties are set, so the slider
                    // redraws once with the complete pattern.
                    MyMultiSlider.Refresh();
                    MyMultiSlider.Reload();
                    break;
                // TipoRivelatore only affects balancing types 1 and 2. Every caller in this file
                // passes 0, so these sections always take their case 0 branch.
                case 1:
                    // With TipoRivelatore 0, the two lowest bars are green and the upper four red,
                    // the reverse of the case 0 balancing. Any other detector type makes every bar
                    // green.
                    switch (TipoRivelatore)
                    {
                        case 0:
                            MyMultiSlider.M_BarColor6 = Color.Red;
                            MyMultiSlider.M_SToolTip2 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                            MyMultiSlider.M_BarColor5 = Color.Red;
                            MyMultiSlider.M_SToolTip3 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                            MyMultiSlider.M_BarColor4 = Color.Red;
                            MyMultiSlider.M_SToolTip4 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                            MyMultiSlider.M_BarColor3 = Color.Red;
                            MyMultiSlider.M_SToolTip5 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                            MyMultiSlider.M_BarColor2 = Color.Green;
                            MyMultiSlider.M_SToolTip6 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            MyMultiSlider.M_BarColor1 = Color.Green;
                            MyMultiSlider.M_SToolTip7 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            break;
                        default:
                            MyMultiSlider.M_BarColor6 = Color.Green;
                            MyMultiSlider.M_SToolTip2 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            MyMultiSlider.M_BarColor5 = Color.Green;
                            MyMultiSlider.M_SToolTip3 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            MyMultiSlider.M_BarColor4 = Color.Green;
                            MyMultiSlider.M_SToolTip4 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            MyMultiSlider.M_BarColor3 = Color.Green;
                            MyMultiSlider.M_SToolTip5 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            MyMultiSlider.M_BarColor2 = Color.Green;
                            MyMultiSlider.M_SToolTip6 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            MyMultiSlider.M_BarColor1 = Color.Green;
                            MyMultiSlider.M_SToolTip7 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            break;
                    }
                    MyMultiSlider.Refresh();
                    MyMultiSlider.Reload();
                    break;
                // Balancing 2 with detector 0 gives three red bars over one green and two yellow.
                // Other detector types give mostly yellow with a single green band at BarColor2.
                case 2:
                    switch (TipoRivelatore)
                    {
                        case 0:
                            MyMultiSlider.M_BarColor6 = Color.Red;
                            MyMultiSlider.M_SToolTip2 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                            MyMultiSlider.M_BarColor5 = Color.Red;
                            MyMultiSlider.M_SToolTip3 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                            MyMultiSlider.M_BarColor4 = Color.Red;
                            MyMultiSlider.M_SToolTip4 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                            MyMultiSlider.M_BarColor3 = Color.Green;
                            MyMultiSlider.M_SToolTip5 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            MyMultiSlider.M_BarColor2 = Color.Yellow;
                            MyMultiSlider.M_SToolTip6 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 687, true);
                            MyMultiSlider.M_BarColor1 = Color.Yellow;
                            MyMultiSlider.M_SToolTip7 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 687, true);
                            break;
                        default:
                            MyMultiSlider.M_BarColor6 = Color.Yellow;
                            MyMultiSlider.M_SToolTip2 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                            MyMultiSlider.M_BarColor5 = Color.Yellow;
                            MyMultiSlider.M_SToolTip3 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                            MyMultiSlider.M_BarColor4 = Color.Yellow;
                            MyMultiSlider.M_SToolTip4 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                            MyMultiSlider.M_BarColor3 = Color.Yellow;
                            MyMultiSlider.M_SToolTip5 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                            MyMultiSlider.M_BarColor2 = Color.Green;
                            MyMultiSlider.M_SToolTip6 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                            MyMultiSlider.M_BarColor1 = Color.Yellow;
                            MyMultiSlider.M_SToolTip7 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 687, true);
                            break;
                    }
                    MyMultiSlider.Refresh();
                    MyMultiSlider.Reload();
                    break;
                case 3:
                    MyMultiSlider.M_BarColor6 = Color.Yellow;
                    MyMultiSlider.M_SToolTip2 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                    MyMultiSlider.M_BarColor5 = Color.Yellow;
                    MyMultiSlider.M_SToolTip3 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                    MyMultiSlider.M_BarColor4 = Color.Yellow;
                    MyMultiSlider.M_SToolTip4 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                    MyMultiSlider.M_BarColor3 = Color.Red;
                    MyMultiSlider.M_SToolTip5 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                    MyMultiSlider.M_BarColor2 = Color.Green;
                    MyMultiSlider.M_SToolTip6 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                    MyMultiSlider.M_BarColor1 = Color.Yellow;
                    MyMultiSlider.M_SToolTip7 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                    MyMultiSlider.Refresh();
                    MyMultiSlider.Reload();
                    break;
                // Cases 4 and 5 use explicit RGB shades to tell apart neighbouring bands. The
                // tooltip keys 689 and 690 are used only with those two shades.
                case 4:
                    MyMultiSlider.M_BarColor6 = Color.Yellow;
                    MyMultiSlider.M_SToolTip2 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                    MyMultiSlider.M_BarColor5 = Color.Yellow;
                    MyMultiSlider.M_SToolTip3 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                    MyMultiSlider.M_BarColor4 = Color.FromArgb(255, 0, 0);
                    MyMultiSlider.M_SToolTip4 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                    MyMultiSlider.M_BarColor3 = Color.FromArgb(255, 102, 51);
                    MyMultiSlider.M_SToolTip5 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 689, true);
                    MyMultiSlider.M_BarColor2 = Color.FromArgb(255, 50, 25);
                    MyMultiSlider.M_SToolTip6 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 690, true);
                    MyMultiSlider.M_BarColor1 = Color.Green;
                    MyMultiSlider.M_SToolTip7 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                    MyMultiSlider.Refresh();
                    MyMultiSlider.Reload();
                    break;
                case 5:
                    MyMultiSlider.M_BarColor6 = Color.Yellow;
                    MyMultiSlider.M_SToolTip2 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 688, true);
                    MyMultiSlider.M_BarColor5 = Color.FromArgb(255, 0, 0);
                    MyMultiSlider.M_SToolTip3 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 686, true);
                    MyMultiSlider.M_BarColor4 = Color.FromArgb(255, 102, 51);
                    MyMultiSlider.M_SToolTip4 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 689, true);
                    MyMultiSlider.M_BarColor3 = Color.FromArgb(255, 50, 25);
                    MyMultiSlider.M_SToolTip5 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 690, true);
                    MyMultiSlider.M_BarColor2 = Color.Green;
                    MyMultiSlider.M_SToolTip6 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 685, true);
                    MyMultiSlider.M_BarColor1 = Color.Yellow;
                    MyMultiSlider.M_SToolTip7 = myLib.StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 687, true);
                    MyMultiSlider.Reload();
                    MyMultiSlider.Refresh();
                    break;
                // Unknown values, including the -1 sent for a null combo value, hide both the
                // slider and its real-time checkbox instead of colouring them.
                default:
                    MyMultiSlider.Visible = false;
                    chk.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Ridimensiona la finestra in caso di risoluzione monitor troppo piccola
        /// </summary>
        private void RidimensionaFinestra()
        {
            // Only the primary screen is measured, whatever monitor the form opens on.
            int iLarghezza = 0;
            int iAltezza = 0;
            // larghezza schermo principale
            iLarghezza = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            iAltezza = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            // Width and height are each shrunk only below their own threshold, leaving a 20-pixel
            // margin. For example, an 800x600 screen gives a 780x580 window, while a 1024x768
            // screen leaves the designer size unchanged.
            if (iLarghezza < 820) this.Width = iLarghezza - 20;
            if (iAltezza < 647) this.Height = iAltezza - 20;
        }

        /// <summary>
        /// INIZIO SEZIONE PER CLICK SU FORM
        /// </summary>
        
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Pulsante di conferma e copia dei dati negli array
            FormToStruct();
            // Chiude
            this.Close();

        }

        /// <summary>
        /// Closes without calling FormToStruct, so edits are not copied to the data arrays here,
        /// unlike the Ok button.
        /// </summary>
        private void btnChiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        
        /// <summary>
        /// Reloads the zone balancing list for the newly selected value, then recolours the slider
        /// from the reloaded selection. The steps run in this order so the colours match whatever
        /// CaricaCombo left selected.
        /// </summary>
        private void cmbTappZona_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null Value into 0, so an empty combo is reloaded with 0 as
            // the value to keep.
            CaricaCombo("BILAZONA", ref cmbBilanciamentoZona, Convert.ToInt32(cmbBilanciamentoZona.Value));
            // Passing -1 for a null value routes to the default branch, which hides the zone
            // slider and its real-time checkbox.
            if (cmbBilanciamentoZona.Value == null) ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, -1, 0);
            else ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, Convert.ToInt32(cmbBilanciamentoZona.Value), 0);
            // Runs last so the pulse and duration controls are set up after the balancing combo
            // has been refilled.
            ConfiguraTempoImpulsiDurata(); 
        }

        private void cmbTappIO_ValueChanged(object sender, EventArgs e)
        {
            ConfiguraTempoImpulsiDurataIO();
        }

        private void cmbTappD1_ValueChanged(object sender, EventArgs e)
        {
            ConfiguraTempoImpulsiDurataD1();    
        }

        /// <summary>
        /// All three real-time checkboxes share timer1. Unchecking any one stops polling for every
        /// section, but only that section's indicator is hidden.
        /// </summary>
        private void chkRTZona_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRTZona.Checked) timer1.Start();
            else 
            { 
                timer1.Stop();
                pbIndiceZone.Visible = false;
                lblIndiceZone.Visible = false;
            }
        }

        private void chkRTIO_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRTIO.Checked) timer1.Start();
            else 
            {
                timer1.Stop();
                pbIndiceIO.Visible = false;
                lblIndiceIO.Visible = false;
            }
        }

        private void chkRTDouble_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRTDouble.Checked) timer1.Start();
            else 
            {
                timer1.Stop();
                pbIndiceDouble.Visible = false;
                lblIndiceDouble.Visible = false;
            }
        }

        /// <summary>
        /// Maps a value from 0 to 20 onto a vertical pixel position at fixed coordinates: 20 sits
        /// at top 60 and 0 at top 305. The indicator used is picked by the slider's Name, so
        /// renaming a slider in the designer silently stops its indicator from moving.
        /// </summary>
        private void PosizioneIndice(TALMENEX.Multislider.Multislider MyMultislider, double value)
        {
            int yP = 0;
            int yA = 0;
            // Only the upper end is clamped, so a value above 20 pins the indicator at top 60. A
            // negative value is not clamped and moves the indicator below 305.
            if (value > 20) value = 20;
            switch (MyMultislider.Name)
            {
                case "multisliderZona":
                    pbIndiceZone.Visible = true;
                    lblIndiceZone.Visible = true;
                    yP = 60;
                    yA = 305;
                    pbIndiceZone.Left = 499;
                    // Top = 305 - (245 * value) / 20. For value 10 this gives 305 - 122.5 = 182.5,
                    // which Convert.ToInt32 rounds to the even number 182. Value 0 gives 305 and
                    // value 20 gives 60.
                    pbIndiceZone.Top = Convert.ToInt32(yA - ((yA - yP) * value) / 20);
                    // The label sits 5 pixels above the picture and shows the value with at least
                    // two integer digits and one decimal, for example 7.5 as 07.5.
                    lblIndiceZone.Top = pbIndiceZone.Top - 5;
                    lblIndiceZone.Text = value.ToString("00.0");
                    break;
                case "multisliderIO":
                    pbIndiceIO.Visible = true;
                    lblIndiceIO.Visible = true;
                    yP = 60;
                    yA = 305;
                    pbIndiceIO.Left = 499;
                    pbIndiceIO.Top = Convert.ToInt32(yA - ((yA - yP) * value) / 20);
                    lblIndiceIO.Top = pbIndiceIO.Top - 5;
                    lblIndiceIO.Text = value.ToString("00.0");
                    break;
                case "multisliderDOUBLE":
                    pbIndiceDouble.Visible = true;
                    lblIndiceDouble.Visible = true;
                    yP = 60;
                    yA = 305;
                    pbIndiceDouble.Left = 499;
                    pbIndiceDouble.Top = Convert.ToInt32(yA - ((yA - yP) * value) / 20);
                    lblIndiceDouble.Top = pbIndiceDouble.Top - 5;
                    lblIndiceDouble.Text = value.ToString("00.0");
                    break;
            
            }
           
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 is skipped because Convert.ToByte(-1) would throw an
            // OverflowException. The index, not the combo Value, is passed to the diagram form as
            // its second argument.
            if (cmbBilanciamentoZona.SelectedIndex != -1)
            {
                // The first argument is 0 here and in the IO button, and 1 in the double button.
                // The window is opened modeless with Show, so several diagram windows can be open
                // at once.
                Velrovel_SchemaCollegamento _myForm = new Velrovel_SchemaCollegamento(0, Convert.ToByte(cmbBilanciamentoZona.SelectedIndex));
                _myForm.Show();
            }
        }

        /// <summary>
        /// Mirrors the zone and IO handlers for the double section: a null value hides the double
        /// slider and checkbox, and any other value recolours them with detector type 0.
        /// </summary>
        private void cmbBilanciamentoD1_ValueChanged(object sender, EventArgs e)
        {
            if (cmbBilanciamentoD1.Value == null) ModificaColorazioneFasceSoglie(ref multisliderDOUBLE, ref chkRTDouble, -1, 0);
            else ModificaColorazioneFasceSoglie(ref multisliderDOUBLE, ref chkRTDouble, Convert.ToInt32(cmbBilanciamentoD1.Value), 0);
        }

        private void cmbBilanciamentoZona_ValueChanged(object sender, EventArgs e)
        {
            if (cmbBilanciamentoZona.Value == null) ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, -1, 0);
            else ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, Convert.ToInt32(cmbBilanciamentoZona.Value), 0);

        }

        private void cmbBilanciamentoIO_ValueChanged(object sender, EventArgs e)
        {
            if (cmbBilanciamentoIO.Value == null) ModificaColorazioneFasceSoglie(ref multisliderIO, ref chkRTIO, -1, 0);
            else ModificaColorazioneFasceSoglie(ref multisliderIO, ref chkRTIO, Convert.ToInt32(cmbBilanciamentoIO.Value), 0);
        
        }

        /// <summary>
        /// Selecting unlimited cycles disables the numeric cycle count; the count keeps its value
        /// while disabled.
        /// </summary>
        private void uceCicliIllimitatiZONE_CheckedChanged(object sender, EventArgs e)
        {
            nudCicliZona.Enabled = !uceCicliIllimitatiZONE.Checked;
        }

        private void uceCicliIllimitatiIO_CheckedChanged(object sender, EventArgs e)
        {
            nudCicliIO.Enabled = !uceCicliIllimitatiIO.Checked;
        }

        private void uceCicliIllimitatiDOUBLE_CheckedChanged(object sender, EventArgs e)
        {
            nudCicliD1.Enabled = !uceCicliIllimitatiDOUBLE.Checked;
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            if (cmbBilanciamentoD1.SelectedIndex != -1)
            {
                Velrovel_SchemaCollegamento _myForm = new Velrovel_SchemaCollegamento(1, Convert.ToByte(cmbBilanciamentoD1.SelectedIndex));
                _myForm.Show();
            }
        }

        private void uceCicliIllimitatiDOUBLE1_CheckedChanged(object sender, EventArgs e)
        {
            nudCicliD2.Enabled = !uceCicliIllimitatiDOUBLE1.Checked;
        }
        

        /// <summary>
        /// Monostable output and bistable outputs exclude each other. Checking monostable enables
        /// its duration and unit and disables the bistable option; unchecking does the reverse.
        /// </summary>
        private void ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            if (uceMonostabile.Checked)
            {
                nudMonostabileOut.Enabled = true;
                cmbUdmTempoMonoOUT.Enabled = true;
                uceUsciteBistabili.Enabled = false;
            }
            else
            {
                nudMonostabileOut.Enabled = false;
                cmbUdmTempoMonoOUT.Enabled = false;
                uceUsciteBistabili.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the same mutual exclusion to the IO section: the IO monostable duration controls
        /// are usable only when uceOUT_IO2 is checked, and uceOUT_IO5 only when it is not.
        /// </summary>
        private void uceOUT_IO2_CheckedChanged(object sender, EventArgs e)
        {
            if (uceOUT_IO2.Checked)
            {
                nudMonostabileIO.Enabled = true;
                cmbUdmTempoMonoIO.Enabled = true;
                uceOUT_IO5.Enabled = false;
            }
            else
            {
                nudMonostabileIO.Enabled = false;
                cmbUdmTempoMonoIO.Enabled = false;
                uceOUT_IO5.Enabled = true;
            }
        }
        /// <summary>
        /// A time between pulses only matters with more than one pulse, so a value of 1 or less
        /// disables the zone time field and its unit. The sender is cast to NumericUpDown, so this
        /// handler must only be wired to that control type.
        /// </summary>
        private void nudImpulsiZona_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown MyNumero = (NumericUpDown)sender;
            if (MyNumero.Value > 1)
            {
                nudTempoZona.Enabled = true;
                cmbUdmTempoZona.Enabled = true;
            }
            else 
            {
                nudTempoZona.Enabled = false;
                cmbUdmTempoZona.Enabled = false;
            }
        }

        private void nudImpulsiIO_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown MyNumero = (NumericUpDown)sender;
            if (MyNumero.Value > 1)
            {
                nudTempoIO.Enabled = true;
                cmbUdmTempoIO.Enabled = true;
            }
            else
            {
                nudTempoIO.Enabled = false;
                cmbUdmTempoIO.Enabled = false;
            }
        }

        private void nudImpulsiD1_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown MyNumero = (NumericUpDown)sender;
            if (MyNumero.Value > 1)
            {
                nudTempoD1.Enabled = true;
                cmbUdmTempoD1.Enabled = true;
            }
            else
            {
                nudTempoD1.Enabled = false;
                cmbUdmTempoD1.Enabled = false;
            }
        }

        /// <summary>
        /// The digit set and 20 are passed to ControlloKeyPress, and its result becomes e.Handled,
        /// so a true return suppresses the key.
        /// </summary>
        private void txtContactID_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] OnlyNum = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            e.Handled = myLib.general.ControlloKeyPress(20, e, OnlyNum);
        }

        /// <summary>
        /// Polls the terminal once per tick for the averaged threshold value of the device given by
        /// _IndiceVettFisici, _Device, _OrdDevice and _Terminale, and shows it on the slider
        /// matching _TipoTerminale.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            double devValoreMedio = 0;
            byte b = 0;
            bool bStop = false;

            // The timer is stopped before the communication so no further tick fires during the
            // read. Every path that continues polling must call Start again explicitly.
            timer1.Stop();
            Comm _comm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
            try
            {
                // If the firmware revision cannot be read, the method returns with the timer
                // stopped, so polling ends until a real-time checkbox is toggled again.
                if (!_comm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    return;
                }
                // A return code of 0 means devValoreMedio holds a fresh reading. Codes 1 to 3 show
                // a message and leave the timer stopped.
                b = _comm.LeggiValoreSoglia(_IndiceVettFisici, _Device, _OrdDevice, _Terminale, ref devValoreMedio);
                
                if (b != 0)
                {
                    switch(b)
                    {
                        case 1:
                            MessageBox.Show(StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 691, true));
                            break;
                        case 2:
                            MessageBox.Show(StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 692, true));
                            break;
                        case 3:
                            MessageBox.Show(StringheFunct.CercaStringa(21014, _DatiGlobali.StringheGlobali, 693, true));
                            break;
                        // Code 100 only rearms the timer, so the read is retried on the next tick
                        // with no message. Any nonzero code not listed here stops polling
                        // silently.
                        case 100:
                            timer1.Start();
                            break;

                    }
                }
                else
                {
                    

                    // Terminal type 0 uses the zone slider, 2 the IO slider and 3 the double
                    // slider. Any other type leaves bStop false and keeps polling without moving
                    // an indicator.
                    switch (_TipoTerminale)
                    {
                        case 0:
                            bStop = !chkRTZona.Checked;
                            PosizioneIndice(multisliderZona, devValoreMedio);
                            break;
                        case 2:
                            bStop = !chkRTIO.Checked;
                            PosizioneIndice(multisliderIO, devValoreMedio);
                            break;
                        case 3:
                            bStop = !chkRTDouble.Checked;
                            PosizioneIndice(multisliderDOUBLE, devValoreMedio);
                            break;

                    }
                    // Polling continues only while the checkbox of the matching section is still
                    // checked, so unchecking it during a read stops the loop after that reading is
                    // shown.
                    if (!bStop) timer1.Start();
                    else 
                    {
                        pbIndiceZone.Visible = false;
                        lblIndiceZone.Visible = false;
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Opens the wiring diagram for the IO balancing selection. It uses the same -1 guard and
        /// byte conversion as the zone button, and also passes 0 as the first argument.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            if (cmbBilanciamentoIO.SelectedIndex != -1)
            {
                Velrovel_SchemaCollegamento _myForm = new Velrovel_SchemaCollegamento(0, Convert.ToByte(cmbBilanciamentoIO.SelectedIndex));
                _myForm.Show();
            }
        }

        /// <summary>
        /// Disposes the designer-created components container only when called with disposing true,
        /// then defers to the Form base so the controls are released as well.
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
