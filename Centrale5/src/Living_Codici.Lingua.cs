/*
 * Fills the Living_Codici form's captions, tooltips, tab titles and combo lists, then shows or
 * hides controls to suit the current setup. The texts come from StringheFunct.CercaStringa over
 * the shared StringheGlobali table and from the description arrays in _ram.Descrizioni. Which
 * controls appear depends on _Cliente.Modello, the first three characters of _Cliente.Firmware and
 * the isLorvivo setting. The combos here only receive Add calls, so each list has a fixed layout:
 * a leading 9038 entry, then timer or macro descriptions in array order.
 * AbilitaDisabilitaOperazioni switches the Enabled state of this form's toolStrip1 together with
 * the tree and tab control of the form held in _myForm.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using myLib;
using DbManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using System.Data.OleDb;
using Talmenex;
using Talmenex.Linear;
using Personal;
using Infragistics.Win.UltraWinToolbars;

namespace Centrale5
{
    public partial class Living_Codici : Form
    {
        //carica la lingua configurata
        private void impostaLingua()
        {
            // Sets every caption from the global string table and adapts the screen to edition,
            // panel model and firmware. Combo items are appended and never cleared here, so a
            // second call on the same form would list every entry twice. _ps is read only for
            // isLorvivo, which selects the Lorvivo layout.
            personalSettings _ps = new personalSettings();

            //1 codici e macro            
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            // The three tooltips use ids 9092, 9093 and 9100 with 0 as the third argument. Most
            // captions below also pass 0, while ids such as 9001, 9058, 9377 and 9834 are reused
            // with different third arguments for different controls.
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);

            this.ultraGroupBox9.Text = StringheFunct.CercaStringa(9378, _DatiGlobali.StringheGlobali, 0);
            // The Lorvivo edition gets two entries instead of three, so position 0 shows entry
            // 101 there and entry 100 otherwise. Code that reads or sets the selected index has to
            // allow for this shift by one.
            if (_ps.isLorvivo)
            {                
                this.ultraComboEditor2.Items.Add(StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 101));
                this.ultraComboEditor2.Items.Add(StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 102));
            }
            else
            {
                // Without isLorvivo the list holds three entries, so a valid selected index runs
                // from 0 to 2, against 0 to 1 in the branch above.
                this.ultraComboEditor2.Items.Add(StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 100));
                this.ultraComboEditor2.Items.Add(StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 101));
                this.ultraComboEditor2.Items.Add(StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 102));
            }

            // The caption is set unconditionally. The firmware switch further down makes
            // ucbCodLungFissa visible only for prefixes 5.0, 5.1 and 6.0.
            this.ucbCodLungFissa.Text = StringheFunct.CercaStringa(9817, _DatiGlobali.StringheGlobali, 0);

            this.ultraGroupBox4.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);

            // Area editors take their captions from _ram.Descrizioni.aree in a fixed order:
            // editors 4 to 8 take areas 0 to 4, editors 9 to 13 take 5 to 9, and editors 35, 34,
            // 33, 32, 29 take 10 to 14. The 505/515, 1050 and 10100 cases need at least 5, 10 or
            // 15 entries in aree, or the indexer throws. A model with no case leaves every area
            // editor untouched.
            switch (_Cliente.Modello)
            {
                case (short)VERS.Modello505:
                    this.ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;

                    // The 505 case hides the other ten area editors and sets no caption on them.
                    this.ultraCheckEditor9.Visible = false;
                    this.ultraCheckEditor10.Visible = false;
                    this.ultraCheckEditor11.Visible = false;
                    this.ultraCheckEditor12.Visible = false;
                    this.ultraCheckEditor13.Visible = false;
                    this.ultraCheckEditor35.Visible = false;
                    this.ultraCheckEditor34.Visible = false;
                    this.ultraCheckEditor33.Visible = false;
                    this.ultraCheckEditor32.Visible = false;
                    this.ultraCheckEditor29.Visible = false;

                    break;

                // Same steps as the 505 case, written out a second time, so a change to one must
                // be copied to the other to keep the two models alike.
                case (short)VERS.Modello515:
                    this.ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;

                    this.ultraCheckEditor9.Visible = false;
                    this.ultraCheckEditor10.Visible = false;
                    this.ultraCheckEditor11.Visible = false;
                    this.ultraCheckEditor12.Visible = false;
                    this.ultraCheckEditor13.Visible = false;
                    this.ultraCheckEditor35.Visible = false;
                    this.ultraCheckEditor34.Visible = false;
                    this.ultraCheckEditor33.Visible = false;
                    this.ultraCheckEditor32.Visible = false;
                    this.ultraCheckEditor29.Visible = false;

                    break;

                // Ten areas. Editors 9 to 13 get captions here but are not made visible, so they
                // show only if they were already visible.
                case (short)VERS.Modello1050:
                    this.ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraCheckEditor9.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.ultraCheckEditor10.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.ultraCheckEditor11.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.ultraCheckEditor12.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.ultraCheckEditor13.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.ultraCheckEditor35.Visible = false;
                    this.ultraCheckEditor34.Visible = false;
                    this.ultraCheckEditor33.Visible = false;
                    this.ultraCheckEditor32.Visible = false;
                    this.ultraCheckEditor29.Visible = false;
                    break;

                // Fifteen areas and nothing hidden. The editor numbers run backwards for the last
                // five, so area 10 goes to ultraCheckEditor35 and area 14 to ultraCheckEditor29.
                case (short)VERS.Modello10100:
                    this.ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraCheckEditor9.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.ultraCheckEditor10.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.ultraCheckEditor11.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.ultraCheckEditor12.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.ultraCheckEditor13.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.ultraCheckEditor35.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.ultraCheckEditor34.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.ultraCheckEditor33.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.ultraCheckEditor32.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.ultraCheckEditor29.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;
            }

            // ultraGroupBox1 and ultraGroupBox2 share caption id 9045, so both always show the
            // same text.
            this.ultraGroupBox1.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0);
            this.ultraCheckEditor2.Text = StringheFunct.CercaStringa(9047, _DatiGlobali.StringheGlobali, 0);

            this.ultraGroupBox2.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0);
            this.ultraCheckEditor14.Text = StringheFunct.CercaStringa(9048, _DatiGlobali.StringheGlobali, 0);
            this.ultraCheckEditor16.Text = StringheFunct.CercaStringa(9051, _DatiGlobali.StringheGlobali, 0);
            this.ultraCheckEditor15.Text = StringheFunct.CercaStringa(9052, _DatiGlobali.StringheGlobali, 0);
            this.ultraCheckEditor36.Text = StringheFunct.CercaStringa(9043, _DatiGlobali.StringheGlobali, 0);

            // Reuses id 9001, which ultraGroupBox4 also uses, but with 107 instead of 101 as the
            // third argument.
            this.ultraGroupBox3.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107);

            // The timer combo starts with the 9038 entry, added with a single argument. Timer ind
            // therefore sits at list position ind + 1: timer 0 is item 1, and the last timer is
            // item MAX_NUM_TIMERS.
            this.ultraComboEditor1.Items.Add(StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));

            // The counter is a byte, so general.MAX_NUM_TIMERS must be 255 or less; at 256 or
            // more, ind would wrap to 0 and the loop would never end. Descrizioni.timers must also
            // hold at least MAX_NUM_TIMERS entries.
            for (byte ind = 0; ind < general.MAX_NUM_TIMERS; ind++)
                this.ultraComboEditor1.Items.Add(_ram.Descrizioni.timers[ind].descrizione);

            this.ultraGroupBox5.Text = StringheFunct.CercaStringa(9057, _DatiGlobali.StringheGlobali, 0);
            // All eleven editors use id 9058, with third arguments 100 to 110 given in the editor
            // order 20, 19, 18, 17, 24, 23, 22, 21, 28, 27, 26. The same id later supplies 114,
            // 115 and 116.
            this.ultraCheckEditor20.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 100);
            this.ultraCheckEditor19.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 101);
            this.ultraCheckEditor18.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 102);
            this.ultraCheckEditor17.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 103);
            this.ultraCheckEditor24.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 104);
            this.ultraCheckEditor23.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 105);
            this.ultraCheckEditor22.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 106);
            this.ultraCheckEditor21.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 107);
            this.ultraCheckEditor28.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 108);
            this.ultraCheckEditor27.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109);
            this.ultraCheckEditor26.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110);

            // Only the first three characters of _Cliente.Firmware choose the case, so "5.1.3" and
            // "5.10" both land in "5.1". Firmware needs at least three characters or Substring
            // throws ArgumentOutOfRangeException. A prefix with no case, such as "7.0", leaves the
            // six controls below with whatever visibility and captions they already had.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // For this prefix, all six firmware-dependent controls are hidden, and
                // ultraCheckEditor1 and ultraCheckEditor3 get no caption.
                case "1.0":
                    // teleassistenza Nexus
                    this.uceTeleassistenzaNexus.Visible = false;
                    this.ultraCheckEditor1.Visible = false;
                    this.ultraCheckEditor3.Visible = false;
                    this.ucbCodLungFissa.Visible = false;
                    this.uceCodici.Visible = false;
                    this.uceTimers.Visible = false;
                    break;
                // "2.0" and "2.1" share one body through stacked labels, with the same result as
                // "1.0".
                case "2.0":
                case "2.1":
                    // teleassistenza Nexus
                    this.uceTeleassistenzaNexus.Visible = false;
                    this.ultraCheckEditor1.Visible = false;
                    this.ultraCheckEditor3.Visible = false;
                    this.ucbCodLungFissa.Visible = false;
                    this.uceCodici.Visible = false;
                    this.uceTimers.Visible = false;
                    break;

                // From this prefix on, ultraCheckEditor1 and ultraCheckEditor3 are shown and
                // captioned from id 9058 with 114 and 115, while the other four controls stay
                // hidden.
                case "3.0":
                    // teleassistenza Nexus
                    this.uceTeleassistenzaNexus.Visible = false;
                    this.ultraCheckEditor1.Visible = true;
                    this.ultraCheckEditor3.Visible = true;

                    this.ultraCheckEditor1.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114);
                    this.ultraCheckEditor3.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115);
                    this.ucbCodLungFissa.Visible = false;
                    this.uceCodici.Visible = false;
                    this.uceTimers.Visible = false;
                    break;

                // Adds uceTeleassistenzaNexus. Its caption is set after this switch for every
                // firmware, not inside the case.
                case "4.0":
                    // teleassistenza Nexus
                    this.uceTeleassistenzaNexus.Visible = true;
                    this.ultraCheckEditor1.Visible = true;
                    this.ultraCheckEditor3.Visible = true;

                    this.ultraCheckEditor1.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114);
                    this.ultraCheckEditor3.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115);
                    this.ucbCodLungFissa.Visible = false;
                    this.uceCodici.Visible = false;
                    this.uceTimers.Visible = false;
                    break;

                // Each later prefix turns on one more control: 5.0 shows ucbCodLungFissa, 5.1 adds
                // uceCodici and 6.0 adds uceTimers.
                case "5.0":
                    // teleassistenza Nexus
                    this.uceTeleassistenzaNexus.Visible = true;
                    this.ultraCheckEditor1.Visible = true;
                    this.ultraCheckEditor3.Visible = true;

                    this.ultraCheckEditor1.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114);
                    this.ultraCheckEditor3.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115);
                    this.ucbCodLungFissa.Visible = true;
                    this.uceCodici.Visible = false;
                    this.uceTimers.Visible = false;
                    break;
             
                case "5.1":
                    // teleassistenza Nexus
                    this.uceTeleassistenzaNexus.Visible = true;
                    this.ultraCheckEditor1.Visible = true;
                    this.ultraCheckEditor3.Visible = true;

                    this.ultraCheckEditor1.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114);
                    this.ultraCheckEditor3.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115);
                    this.ucbCodLungFissa.Visible = true;
                    this.uceCodici.Visible = true;
                    this.uceTimers.Visible = false;
                    break;

                // The only case that shows all six firmware-dependent controls.
                case "6.0":
                    // teleassistenza Nexus
                    this.uceTeleassistenzaNexus.Visible = true;
                    this.ultraCheckEditor1.Visible = true;
                    this.ultraCheckEditor3.Visible = true;

                    this.ultraCheckEditor1.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114);
                    this.ultraCheckEditor3.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115);
                    this.ucbCodLungFissa.Visible = true;
                    this.uceCodici.Visible = true;
                    this.uceTimers.Visible = true;
                    break;
            }

            this.ultraGroupBox6.Text = StringheFunct.CercaStringa(9053, _DatiGlobali.StringheGlobali, 0);
            this.ultraGroupBox7.Text = StringheFunct.CercaStringa(9054, _DatiGlobali.StringheGlobali, 0);
            this.ultraGroupBox8.Text = StringheFunct.CercaStringa(9060, _DatiGlobali.StringheGlobali, 0);

            this.tabAbilitazioni.Text = StringheFunct.CercaStringa(9309, _DatiGlobali.StringheGlobali, 0);
            this.tabMacro.Text = StringheFunct.CercaStringa(9310, _DatiGlobali.StringheGlobali, 0);
            this.tabOpzioni.Text = StringheFunct.CercaStringa(9311, _DatiGlobali.StringheGlobali, 0);

            // Each of the 22 macro combos, ucmacro1 to ucmacro12 and ucmacro_1 to ucmacro_10,
            // starts with an entry added as Items.Add(0, ...) with the 9038 text. The macro
            // descriptions that follow are added with one argument each, so macro ind lands at
            // position ind + 1 in every combo.
            this.ucmacro1.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro2.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro3.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro4.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro5.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro6.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro7.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro8.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro9.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro10.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro11.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro12.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));

            this.ucmacro_1.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro_2.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro_3.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro_4.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro_5.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro_6.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro_7.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro_8.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro_9.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
            this.ucmacro_10.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));

            // One pass fills all 22 combos in step, so after the first call each list holds
            // MAX_NUM_MACRO + 1 items. As with the timer loop, the byte counter needs
            // general.MAX_NUM_MACRO at 255 or less, and Descrizioni.macro must hold that many
            // entries.
            for (byte ind = 0; ind < general.MAX_NUM_MACRO; ind++)
            {
                this.ucmacro1.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro2.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro3.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro4.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro5.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro6.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro7.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro8.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro9.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro10.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro11.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro12.Items.Add(_ram.Descrizioni.macro[ind].descrizione);

                this.ucmacro_1.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro_2.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro_3.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro_4.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro_5.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro_6.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro_7.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro_8.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro_9.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
                this.ucmacro_10.Items.Add(_ram.Descrizioni.macro[ind].descrizione);
            }

            // Labels 2 and 25 share id 9180, and labels 4 and 26 share 9181, so each pair always
            // shows the same text.
            this.ultraLabel2.Text = StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0);
            this.ultraLabel25.Text = StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0);
            this.ultraLabel4.Text = StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0);
            this.ultraLabel26.Text = StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0);

            this.lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);
            // lblTipo uses id 9834 with 105. The same id with 103 captions rbPinUtentePrincipale
            // on newer firmware just below.
            this.lblTipo.Text = StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 105);

            this.rbVecchioPin.Text = StringheFunct.CercaStringa(9490, _DatiGlobali.StringheGlobali, 0);
            // The six listed prefixes get the 9491 caption. Every other prefix falls to the else
            // branch, including 5.1, 6.0 and any value the firmware switch has no case for. For
            // example, "6.0" fails all six comparisons and yields 9834 with 103. The
            // three-character Substring rule applies here too.
            if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0")
                this.rbPinUtentePrincipale.Text = StringheFunct.CercaStringa(9491, _DatiGlobali.StringheGlobali, 0);
            else
                this.rbPinUtentePrincipale.Text = StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 103);

            this.lblNuovoPin.Text = StringheFunct.CercaStringa(9492, _DatiGlobali.StringheGlobali, 0);
            this.btnModificaPin.Text = StringheFunct.CercaStringa(9493, _DatiGlobali.StringheGlobali, 0);
            this.tabUtente.Text = StringheFunct.CercaStringa(9498, _DatiGlobali.StringheGlobali, 0);
            this.password.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 141);

            // These three captions are set whatever the firmware, including on controls the switch
            // above hid; only their visibility depends on the prefix.
            this.uceTeleassistenzaNexus.Text = StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 116);
            this.uceCodici.Text = StringheFunct.CercaStringa(9842, _DatiGlobali.StringheGlobali, 0);
            this.uceTimers.Text = StringheFunct.CercaStringa(9890, _DatiGlobali.StringheGlobali, 0);

            // The Lorvivo edition hides labels 10 to 16 along with macro combos 5 to 11 and their
            // ucpar fields. Macro combos 1 to 4 and 12 stay visible in both branches. The else
            // branch sets the same controls visible explicitly, so the result does not depend on
            // designer defaults.
            if (_ps.isLorvivo)
            {
                this.ultraLabel10.Visible = false;
                this.ultraLabel11.Visible = false;
                this.ultraLabel12.Visible = false;
                this.ultraLabel13.Visible = false;
                this.ultraLabel14.Visible = false;
                this.ultraLabel15.Visible = false;
                this.ultraLabel16.Visible = false;
                this.ucmacro5.Visible = false;
                this.ucmacro6.Visible = false;
                this.ucmacro7.Visible = false;
                this.ucmacro8.Visible = false;
                this.ucmacro9.Visible = false;
                this.ucmacro10.Visible = false;
                this.ucmacro11.Visible = false;

                this.ucpar5.Visible = false;
                this.ucpar6.Visible = false;
                this.ucpar7.Visible = false;
                this.ucpar8.Visible = false;
                this.ucpar9.Visible = false;
                this.ucpar10.Visible = false;
                this.ucpar11.Visible = false;
            }
            else
            {
                this.ultraLabel10.Visible = true;
                this.ultraLabel11.Visible = true;
                this.ultraLabel12.Visible = true;
                this.ultraLabel13.Visible = true;
                this.ultraLabel14.Visible = true;
                this.ultraLabel15.Visible = true;
                this.ultraLabel16.Visible = true;
                this.ucmacro5.Visible = true;
                this.ucmacro6.Visible = true;
                this.ucmacro7.Visible = true;
                this.ucmacro8.Visible = true;
                this.ucmacro9.Visible = true;
                this.ucmacro10.Visible = true;
                this.ucmacro11.Visible = true;

                this.ucpar5.Visible = true;
                this.ucpar6.Visible = true;
                this.ucpar7.Visible = true;
                this.ucpar8.Visible = true;
                this.ucpar9.Visible = true;
                this.ucpar10.Visible = true;
                this.ucpar11.Visible = true;
            }
        }

        /// <summary>
        /// Paint handler with an empty body, so the panel gets only its standard drawing.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Op 0 enables and Op 1 disables three controls together: this form's toolStrip1, plus
        /// ultraTree1 and tabControl1 of the form in _myForm. Any other value matches no case and
        /// changes nothing. For 0 or 1, _myForm must not be null, and the call has to run on the UI
        /// thread that owns those controls.
        /// </summary>
        private void AbilitaDisabilitaOperazioni( byte Op )
        {
            switch (Op)
            {
                // abilita
                case 0:

                    // Case 0 restores all three controls at once. A case 1 call with no later case
                    // 0 leaves the other form's tree and tabs disabled.
                    this.toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;

                // disabilita
                case 1:

                    this.toolStrip1.Enabled = false;
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

    }
}
