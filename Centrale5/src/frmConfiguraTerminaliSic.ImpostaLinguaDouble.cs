/*
 * Sets the language-dependent captions of the form's double-terminal pages (D1 and D2) and its
 * radio configuration page; every text comes from StringheFunct.CercaStringa, called with a code,
 * the shared table _DatiGlobali.StringheGlobali, a sub-index and true. ImpostaLinguaDouble picks
 * the tab titles from the _viaradio flag and fills the area check editors from
 * _ram.Descrizioni.aree according to _cliente.Modello. It then shows only the option controls that
 * the first three characters of _cliente.Firmware allow. ImpostaLinguaViaRadio fills the radio
 * group box and its type combo according to _TipoTerminale and mypers.isBrirolix, or hides the
 * whole group. ImpostaLinguaViaRadio_Opzioni then retitles two labels of that page for a chosen
 * option value.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Reflection.Emit;
using Infragistics.Win.UltraWinTabControl;
using static System.Net.WebRequestMethods;
using System.ServiceModel.Configuration;
using System.Runtime.ExceptionServices;
using System.Data.Common;
using System.Runtime.Remoting.Messaging;
using Infragistics.Win.UltraWinTree;
using System.Net.NetworkInformation;


namespace Centrale5
{
    public partial class frmConfiguraTerminaliSic : System.Windows.Forms.Form
    {

        //·· IMPOSTA LINGUA
        // DOUBLE
        #region DOUBLE

        public void ImpostaLinguaDouble()
        {
            //·· STRINGHE LOCALI

            if (_viaradio)
            {
                // Via radio
                tabZona1.Text = StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 102, true);
                // Both tab titles come from one code and differ only in sub-index: via radio uses
                // code 9829 with 102 and 103, and the serial branch below uses code 9316 with 100
                // and 101.
                tabZona2.Text = StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 103, true);
            }
            else
            {
                // Seriale
                tabZona1.Text = StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 100, true);
                tabZona2.Text = StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 101, true);
            }

            // DOUBLE 1
            // testi
            lblDescrizioneD1.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            // Most D1 captions come from code 9303 at sub-indexes 100 to 105 and 111. The D2
            // section reuses the same code and indexes for its matching labels, so one entry in
            // the string table changes both pages.
            lblTipoD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true);
            lblBilanciamentoD1.Text = StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);
            lblTappD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101, true);
            lblDurataD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);
            lblImpulsiD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);
            lblUdmImpulsiD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            // lblUdmImpulsiD1, lblUdmDurataD1 and lblUdmCicliD1 all read sub-index 104 of code
            // 9303, so the three show one shared string; lblUdmCicliD2 below reads it too.
            lblUdmDurataD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblCicliD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105, true);
            lblUdmCicliD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            uceCicliIllimitatiDOUBLE.Text = StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0, true);
            // uceCicliIllimitatiDOUBLE and uceCicliIllimitatiDOUBLE1 get the same string, and both
            // are set only here in the D1 section; the D2 section does not touch them.
            uceCicliIllimitatiDOUBLE1.Text = StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0, true);

            // aree D1
            GrpAreeD1.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);

            // remote test
            chkRTDouble.Text = StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);

            // The model code decides how many area check editors carry a description: models 0 and
            // 3 fill five, model 1 fills ten, model 2 fills fifteen, and for models 0, 1 and 3 the
            // remaining editors are hidden. Editor number n reads
            // _ram.Descrizioni.aree[n-1].descrizione, so aree needs at least as many entries as
            // the model fills. A model outside 0 to 3 matches no case and leaves every D1 area
            // editor as it was.
            switch (_cliente.Modello)
            {
                // Case 3 and case 0 run identical statements.
                case 3:
                    // Kappa 5 Serial
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    // Editors 6 to 15 are hidden rather than given text, so for this model nothing
                    // from aree[5] onward is read.
                    uceD1_6.Visible = false;
                    uceD1_7.Visible = false;
                    uceD1_8.Visible = false;
                    uceD1_9.Visible = false;
                    uceD1_10.Visible = false;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                case 0:
                    // Kappa 5 via Radio
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Visible = false;
                    uceD1_7.Visible = false;
                    uceD1_8.Visible = false;
                    uceD1_9.Visible = false;
                    uceD1_10.Visible = false;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                case 1:
                    // Beta Serial
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    // From here on the first ten entries are read, e.g. uceD1_10 shows
                    // aree[9].descrizione, while editors 11 to 15 are hidden.
                    uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                case 2:
                    // Beta 4 Via Radio Hybrid e Extreme
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceD1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceD1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceD1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceD1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;
            }

            // opzioni D1
            GrpOpzioniD1.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0, true);
            // Both contact-ID labels, D1 and D2, get their text here in the D1 section; their
            // visibility and that of txtContactIDD1 and txtContactIDD2 is decided only by the D1
            // firmware chain that follows.
            lblContactIDD1.Text = StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true);
            lblContactIDD2.Text = StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true);
            // The firmware is matched on its first three characters, e.g. "5.1.07" gives "5.1" and
            // takes this branch. Firmware must be at least three characters long or Substring
            // throws. A prefix that none of the four branches lists, such as "1.5", leaves the
            // option controls and the contact-ID fields as they were.
            if ((_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                // The loop addresses the group's first twelve child controls by position, so
                // GrpOpzioniD1 needs at least twelve children. Each control's caption comes from
                // code 9065 at sub-index 100 plus its Tag, e.g. a control tagged 7 reads index
                // 107.
                for (byte I = 0; I < 12; I++)
                {
                    GrpOpzioniD1.Controls[I].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (100 + (Convert.ToByte(GrpOpzioniD1.Controls[I].Tag))), true);
                    GrpOpzioniD1.Controls[I].Visible = true;
                }
                // Only this firmware group shows the contact-ID fields, for D1 and D2 alike.
                lblContactIDD1.Visible = true;
                txtContactIDD1.Visible = true;
                lblContactIDD2.Visible = true;
                txtContactIDD2.Visible = true;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "4.0")
            {
                // Firmware 4.0 shows all twelve option controls, as the 5.x and 6.0 branch does,
                // but hides the contact-ID fields.
                for (byte I = 0; I < 12; I++)
                {
                    GrpOpzioniD1.Controls[I].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (100 + (Convert.ToByte(GrpOpzioniD1.Controls[I].Tag))), true);
                    GrpOpzioniD1.Controls[I].Visible = true;
                }
                lblContactIDD1.Visible = false;
                txtContactIDD1.Visible = false;
                lblContactIDD2.Visible = false;
                txtContactIDD2.Visible = false;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {
                for (byte I = 0; I < 12; I++)
                {
                    GrpOpzioniD1.Controls[I].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (100 + (Convert.ToByte(GrpOpzioniD1.Controls[I].Tag))), true);                    
                    // Visibility follows the Tag, not the loop position: a control tagged 10 or 11
                    // is hidden, one tagged 9 or less is shown.
                    if (Convert.ToByte(GrpOpzioniD1.Controls[I].Tag) > 9) GrpOpzioniD1.Controls[I].Visible = false;
                    else GrpOpzioniD1.Controls[I].Visible = true;
                }
                lblContactIDD1.Visible = false;
                txtContactIDD1.Visible = false;
                lblContactIDD2.Visible = false;
                txtContactIDD2.Visible = false;
            }
            else if ((_cliente.Firmware.Substring(0, 3) == "1.0") || (_cliente.Firmware.Substring(0, 3) == "2.0") || (_cliente.Firmware.Substring(0, 3) == "2.1"))
            {
                for (byte I = 0; I < 12; I++)
                {
                    GrpOpzioniD1.Controls[I].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (100 + (Convert.ToByte(GrpOpzioniD1.Controls[I].Tag))), true);
                    // This firmware group keeps only Tags below 5: a control tagged 4 stays
                    // visible, one tagged 5 or more is hidden.
                    if (Convert.ToByte(GrpOpzioniD1.Controls[I].Tag) >= 5) GrpOpzioniD1.Controls[I].Visible = false;
                    else GrpOpzioniD1.Controls[I].Visible = true;
                }
                lblContactIDD1.Visible = false;
                txtContactIDD1.Visible = false;
                lblContactIDD2.Visible = false;
                txtContactIDD2.Visible = false;
            }



            /////////////////////////
            // DOUBLE 2
            // testi
            lblDescrizioneD2.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            // Only four D2 labels are set here, each with the same code and sub-index as its D1
            // counterpart.
            lblTipoD2.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true);
            lblCicliD2.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105, true);
            lblUdmCicliD2.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);

            // aree D2
            GrpAreeD2.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);
            // The same model rule as for D1, applied to uceD2_1 to uceD2_15 with the same aree
            // entries, so for any model D1 and D2 show identical area names.
            switch (_cliente.Modello)
            {
                case 3:
                    // Kappa 5 Serial
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Visible = false;
                    uceD2_7.Visible = false;
                    uceD2_8.Visible = false;
                    uceD2_9.Visible = false;
                    uceD2_10.Visible = false;
                    uceD2_11.Visible = false;
                    uceD2_12.Visible = false;
                    uceD2_13.Visible = false;
                    uceD2_14.Visible = false;
                    uceD2_15.Visible = false;
                    break;
                case 0:
                    // Kappa 5 via Radio
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Visible = false;
                    uceD2_7.Visible = false;
                    uceD2_8.Visible = false;
                    uceD2_9.Visible = false;
                    uceD2_10.Visible = false;
                    uceD2_11.Visible = false;
                    uceD2_12.Visible = false;
                    uceD2_13.Visible = false;
                    uceD2_14.Visible = false;
                    uceD2_15.Visible = false;
                    break;
                case 1:
                    // Beta Serial
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD2_11.Visible = false;
                    uceD2_12.Visible = false;
                    uceD2_13.Visible = false;
                    uceD2_14.Visible = false;
                    uceD2_15.Visible = false;
                    break;
                case 2:
                    // Beta 4 Via Radio
                    uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD2_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceD2_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceD2_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceD2_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceD2_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;
            }


            // opzioni D2
            GrpOpzioniD2.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0, true);
            // D2 option captions follow the same firmware chain and the same 100 plus Tag index as
            // D1. The contact-ID controls are not touched here; the D1 chain has already set them.
            if ((_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                // GrpOpzioniD2 likewise needs at least twelve child controls, each with a Tag that
                // converts to a byte.
                for (byte I = 0; I < 12; I++)
                {
                    GrpOpzioniD2.Controls[I].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (100 + (Convert.ToByte(GrpOpzioniD2.Controls[I].Tag))), true);
                    GrpOpzioniD2.Controls[I].Visible = true;
                }
            }
            else if (_cliente.Firmware.Substring(0, 3) == "4.0")
            {
                // For D2 the 4.0 branch runs the same statements as the 5.x and 6.0 branch,
                // because this chain has no contact-ID handling.
                for (byte I = 0; I < 12; I++)
                {
                    GrpOpzioniD2.Controls[I].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (100 + (Convert.ToByte(GrpOpzioniD2.Controls[I].Tag))), true);
                    GrpOpzioniD2.Controls[I].Visible = true;
                }
            }
            else if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {
                for (byte I = 0; I < 12; I++)
                {
                    GrpOpzioniD2.Controls[I].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (100 + (Convert.ToByte(GrpOpzioniD2.Controls[I].Tag))), true);
                    // As for D1, controls tagged above 9 are hidden.
                    if (Convert.ToByte(GrpOpzioniD2.Controls[I].Tag) > 9) GrpOpzioniD2.Controls[I].Visible = false;
                    else GrpOpzioniD2.Controls[I].Visible = true;
                }
            }
            else if ((_cliente.Firmware.Substring(0, 3) == "1.0") || (_cliente.Firmware.Substring(0, 3) == "2.0") || (_cliente.Firmware.Substring(0, 3) == "2.1"))
            {
                for (byte I = 0; I < 12; I++)
                {
                    GrpOpzioniD2.Controls[I].Text = StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, (100 + (Convert.ToByte(GrpOpzioniD2.Controls[I].Tag))), true);
                    // As for D1, controls tagged 5 or more are hidden.
                    if (Convert.ToByte(GrpOpzioniD2.Controls[I].Tag) >= 5) GrpOpzioniD2.Controls[I].Visible = false;
                    else GrpOpzioniD2.Controls[I].Visible = true;
                }
            }
            #endregion

            // FINE DOUBLE
            /////////////////////////
        }

        /// <summary>
        /// Imposta lingua pagina configurazione via Radio
        /// </summary>
        public void ImpostaLinguaViaRadio()
        {
            // The radio page is filled only when the link is via radio and the firmware prefix is
            // 2.0, 2.1, 3.0, 4.0, 5.0, 5.1 or 6.0; a 1.0 prefix, any other prefix or serial mode
            // falls to the else branch, which hides ultraGroupBox3. The firmware tests come first
            // in the condition, so even in serial mode Firmware must have at least three
            // characters.
            if (((_cliente.Firmware.Substring(0, 3) == "2.0") || (_cliente.Firmware.Substring(0, 3) == "2.1") ||
            (_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") ||
                (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0")) && _viaradio)
            {
                ultraGroupBox3.Text = StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true);

                ultraButton4.Text = StringheFunct.CercaStringa(9423, _DatiGlobali.StringheGlobali, 0, true);
                label11.Text = StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali, 0, true);                      // Tipo
                // _TipoTerminale decides which entries the type combo offers. Each Items.Add pairs
                // a data value with a caption, and the data values are not always contiguous:
                // types 1 and 2 add values 0, 3 and 4, so list position 1 holds data value 3.
                switch (_TipoTerminale)
                {
                    // Type 0 adds values 0 to 4, with captions at sub-indexes 100 to 104 of code
                    // 9425.
                    case 0:
                        // Kappa 5
                        ultraComboEditor6.Items.Add(0, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100, true));
                        ultraComboEditor6.Items.Add(1, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 101, true));
                        ultraComboEditor6.Items.Add(2, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 102, true));
                        ultraComboEditor6.Items.Add(3, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103, true));
                        ultraComboEditor6.Items.Add(4, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104, true));

                        // Value 5 (string 106) is offered on the type-0 terminal only when
                        // isBrirolix is false.
                        if (!mypers.isBrirolix)
                            ultraComboEditor6.Items.Add(5, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 106, true));
                        break;
                    // Types 1 and 2 share one branch; with isBrirolix set, the whole group is
                    // hidden and nothing is added to the combo.
                    case 1:
                    case 2:
                        // Beta e Beta 4
                        if (mypers.isBrirolix) ultraGroupBox3.Visible = false;
                        else
                        {
                            ultraComboEditor6.Items.Add(0, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100, true));
                            ultraComboEditor6.Items.Add(3, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103, true));
                            ultraComboEditor6.Items.Add(4, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104, true));
                        }
                        break;
                    case 3:
                        // BField
                        if (mypers.isBrirolix) ultraGroupBox3.Visible = false;
                        else
                        {
                            // Type 3 adds entries only on firmware 5.0, 5.1 or 6.0; on any other
                            // accepted prefix this branch adds nothing and the group stays
                            // visible. Value 6 takes its caption from code 9824, and it is the
                            // value ImpostaLinguaViaRadio_Opzioni maps to its alternate label
                            // texts.
                            if ((_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0"))
                            {
                                ultraComboEditor6.Items.Add(0, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100, true));
                                ultraComboEditor6.Items.Add(6, StringheFunct.CercaStringa(9824, _DatiGlobali.StringheGlobali, 100, true));
                            }
                        }
                        break;
                    default:
                        // Any other terminal type is offered value 0 only.
                        ultraComboEditor6.Items.Add(0, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100, true));
                        break;
                }
                // Guarded because several branches add nothing, e.g. type 3 with isBrirolix set or
                // with 4.0 firmware, and an empty list then has no index 0 to select.
                if (ultraComboEditor6.Items.Count > 0) ultraComboEditor6.SelectedIndex = 0;

                ultraButton5.Text = StringheFunct.CercaStringa(9424, _DatiGlobali.StringheGlobali, 0, true);
                ultraGroupBox4.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0, true);               // Opzioni
                uceSabRele.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100, true);                 // Tieni sabotaggi via rele
                uceDisSens.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101, true);                 // Disabilita sensor defective su primo sensore 
                uceUsaLedS.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102, true);                 // Usa LED S come ON/OFF generale di stato
                uceBroadRF.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103, true);                    // Broadcast RF, anche se res
                uceEsclSab.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 104, true);                   // Escludi sabotato

                label12.Text = StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0, true);                      // Tempo attesa inclinazione

                // Code 9829 is also the one the tab titles use in radio mode, at sub-indexes 102
                // and 103.
                lblTempoInclinazione.Text = StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 100, true);                  //Tempo inclinazione
                uceDisInclinazione.Text = StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 101, true);               // Disabilita inclinazione
                // uceDisInclinazione and uceDisSensInclinazione read the same entry, code 9829
                // index 101, so both show one string.
                uceDisSensInclinazione.Text = StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 101, true);           // Disabilita inclinazione sensore defective
                // Cambio batterie nel cambio gestione radiocomando
                label13.Text = StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0, true);                         // Cambio batterie nel cambio gestione radiocomando
                // The three data values 0 to 2 match their list positions, so here the selected
                // index and the data value agree.
                ultraComboEditor7.Items.Add(0, StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100, true));        // Memorizza
                ultraComboEditor7.Items.Add(1, StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 101, true));      // Imposta come allarme
                ultraComboEditor7.Items.Add(2, StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 102, true));        // Imposta come manutenzione
                ultraComboEditor7.SelectedIndex = 0;                                                                            // Selezione memorizza
                // cmbUdmTempoIncl is filled through CaricaCombo, passed by reference, after the
                // texts above are set.
                CaricaCombo("100MSSE", ref cmbUdmTempoIncl, 0);
            }
            else ultraGroupBox3.Visible = false;
        }

        /// <summary>
        /// Retitles label12 and label13 by the option value opt. Values 0 to 5 restore the captions
        /// ImpostaLinguaViaRadio sets, 6 switches to sub-indexes 100 and 101 of code 9825, and 7
        /// blanks both labels. Any other value, negative or above 7, matches no case and leaves
        /// both labels as they are. Value 6 is the data value that the type-3 branch of
        /// ImpostaLinguaViaRadio adds to ultraComboEditor6.
        /// </summary>
        private void ImpostaLinguaViaRadio_Opzioni(Int32 opt)
        {
            switch (opt)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    // These two lookups repeat the ones in ImpostaLinguaViaRadio, so going from 6
                    // or 7 back to any value from 0 to 5 brings back the original captions.
                    label12.Text = StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0, true);                                     // Tempo attesa inclinazione
                    label13.Text = StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0, true);                                     // Cambio batterie nel cambio gestione radiocomando
                    break;
                case 6:
                    // Both alternate captions come from one code, 9825, and differ only in
                    // sub-index.
                    label12.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 100, true);                                   // Tempo attesa
                    label13.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 101, true);                                   // Tempo attesa stand by
                    break;
                case 7:
                    // Empty strings are assigned directly, with no lookup in the string table, so
                    // both labels show no text.
                    label12.Text = "";                                                      // Tempo attesa inclinazione
                    label13.Text = "";                                                      // Cambio batterie nel cambio gestione radiocomando
                    break;
            }
        }

    }
}
