/*
 * Adds and removes small status icons beside the device rows of the monitoring form, for proxy and
 * expander sub-peripherals and for sirens, each device identified by a zero-based byte index i.
 * Each adding method builds a name from a fixed prefix and i+1 and searches only the direct
 * children of the target group box. When no control has that name, it creates a PictureBox, copies
 * the image and usually the size from a template control already on the form, and places it at a
 * fixed pixel offset from the device's base picture box, which is also found by name. It then
 * stores i in Tag, attaches a localized tooltip through the shared toolTip1 and adds the box to
 * the group. The matching removal methods search for the same name and remove that control, so
 * each add/remove pair must build identical names; the name check makes repeated adds and removals
 * of absent icons do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using System.Drawing.Imaging;
using globaldef;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Personal;
using myLib;
using System.Drawing.Imaging;


namespace Centrale7
{
    public partial class Living_Monitoring_Lorvivo : Form
    {
        //INIZIO METODI PER TABELLA PROXY(SUB_PERIFERICA)
        #region pbCustomizazion PROXY(SUB_PERIFERICA)
        private void AggiungiIMGPRSabotaggio(byte i)
        {
            // Holds the localized tooltip text; it is only filled when a new icon is actually
            // created.
            String stampa = "";

            // The name uses i+1 while Tag keeps i, so for i = 0 the searched name is "_pbPR_SA1";
            // passing false to Find limits the search to direct children of GrpProxyPER, which is
            // where the icon is added below.
            Control[] cSabotaggio = GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false); //cerco l'immagine di sabotaggio 
            // Only an absent icon is created, so calling this repeatedly while the same condition
            // persists never stacks duplicate boxes on top of each other.
            if (cSabotaggio.Length == 0)
            {
                // Precondition: a base box named "pbPR" + (i+1) must be a direct child of
                // GrpProxyPER, otherwise Find returns an empty array and indexing [0] throws
                // IndexOutOfRangeException before anything is added.
                PictureBox pbProx = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];

                PictureBox p1;
                p1 = new PictureBox();
                // Image and dimensions come from the template pbTX_SA1, so changing that template
                // on the form changes every sabotage icon created afterwards, for proxies and
                // expanders alike.
                p1.Image = pbTX_SA1.Image;
                p1.Name = "_pbPR_SA" + (i + 1).ToString();
                p1.Width = pbTX_SA1.Width;
                p1.Height = pbTX_SA1.Height;
                // Icons share the base box's top plus 5 px and sit at fixed horizontal offsets:
                // sabotage at +62, cloning at +89, activation at +113, so with the base at Left 10
                // they land at 72, 99 and 123.
                p1.Top = pbProx.Top + 5;
                p1.Left = pbProx.Left + 62;
                // Tag carries the zero-based index as a boxed byte, unlike the name, which is
                // one-based; code reading Tag must expect i, not i+1.
                p1.Tag = i;

                // The tooltip text is looked up with CercaStringa using 9373 and entry 147, the
                // same pair used for the expander sabotage icon.
                stampa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(p1, stampa);

                // The box is added only after all properties and the tooltip are set, so it first
                // appears already positioned and labelled.
                GrpProxyPER.Controls.Add(p1);
            }
        }
        /// <summary>
        /// Removes the proxy sabotage icon for device i; the name built here must match the one in
        /// AggiungiIMGPRSabotaggio, otherwise the icon is never found and stays visible.
        /// </summary>
        private void TogliIMGPRSabotaggio(byte i)
        {
            Control[] cSabotaggio = GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false); //cerco l'immagine di sabotaggio 
            // When no icon exists the method does nothing, so it can be called whenever the
            // condition is clear without checking first.
            if (cSabotaggio.Length > 0)
            {
                PictureBox p1;
                p1 = (PictureBox)cSabotaggio[0];
                // Removal goes through the control's own Name, which is the same key string used
                // in the search above.
                GrpProxyPER.Controls.RemoveByKey(p1.Name);
            }
        }
        /// <summary>
        /// Adds the proxy cloning icon, following the same find-then-create pattern as the sabotage
        /// icon but with the pbTX_CL1 template.
        /// </summary>
        private void AggiungiIMGPRClonazione(byte i)
        {
            String stampa = "";

            Control[] cClonazione = GrpProxyPER.Controls.Find("_pbPR_CL" + (i + 1).ToString(), false); //cerco l'immagine di clonazione 
            if (cClonazione.Length == 0)
            {
                // Same precondition as for sabotage: "pbPR" + (i+1) must exist in GrpProxyPER or
                // the [0] index throws.
                PictureBox pbProx = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];

                PictureBox p1;
                p1 = new PictureBox();
                p1.Image = pbTX_CL1.Image;
                p1.Name = "_pbPR_CL" + (i + 1).ToString();
                p1.Width = pbTX_CL1.Width;
                p1.Height = pbTX_CL1.Height;
                p1.Top = pbProx.Top + 5;
                // At +89 from the base box's left this icon sits 27 px right of the sabotage icon
                // at +62 and 24 px left of the activation icon at +113.
                p1.Left = pbProx.Left + 89;
                p1.Tag = i;

                // Entry 148 with 9373 gives the cloning tooltip, shared with the expander cloning
                // icon.
                stampa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 148, true);
                toolTip1.SetToolTip(p1, stampa);

                GrpProxyPER.Controls.Add(p1);
            }
        }
        /// <summary>
        /// Removes the proxy cloning icon by the same "_pbPR_CL" + (i+1) name used when it was
        /// added; an absent icon is ignored.
        /// </summary>
        private void TogliIMGPRClonazione(byte i)
        {
            Control[] cClonazione = GrpProxyPER.Controls.Find("_pbPR_CL" + (i + 1).ToString(), false); //cerco l'immagine di clonazione 
            if (cClonazione.Length > 0)
            {
                PictureBox p1;
                p1 = (PictureBox)cClonazione[0];
                GrpProxyPER.Controls.RemoveByKey(p1.Name);
            }
        }
        /// <summary>
        /// Adds the proxy activation icon, the rightmost of the three proxy icons, using the
        /// pbTX_AT1 template.
        /// </summary>
        private void AggiungiIMGPRAttivazione(byte i)
        {
            String stampa = "";

            Control[] cAttivazione = GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false); //cerco l'immagine di attivazione 
            if (cAttivazione.Length == 0)
            {
                // The base box lookup must succeed here too, or the [0] index throws before the
                // icon is created.
                PictureBox pbProx = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];

                PictureBox p1;
                p1 = new PictureBox();
                p1.Image = pbTX_AT1.Image;
                p1.Name = "_pbPR_AT" + (i + 1).ToString();
                p1.Width = pbTX_AT1.Width;
                p1.Height = pbTX_AT1.Height;
                p1.Top = pbProx.Top + 5;
                // +113 puts this icon last in the proxy row; for a base box at Left 10 it lands at
                // 123.
                p1.Left = pbProx.Left + 113;
                p1.Tag = i;

                // Entry 149 is used only by this activation icon among the methods here.
                stampa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(p1, stampa);

                GrpProxyPER.Controls.Add(p1);
            }
        }
        /// <summary>
        /// Removes the proxy activation icon; the name prefix "_pbPR_AT" must stay in step with
        /// AggiungiIMGPRAttivazione.
        /// </summary>
        private void TogliIMGPRAttivazione(byte i)
        {
            Control[] cAttivazione = GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false); //cerco l'immagine di attivazione 
            if (cAttivazione.Length > 0)
            {
                PictureBox p1;
                p1 = (PictureBox)cAttivazione[0];
                GrpProxyPER.Controls.RemoveByKey(p1.Name);
            }
        }
        #endregion
        #region  pbCustomizazion EXPANDER(SUB_PERIFERICA)
        /// <summary>
        /// Adds the expander disappearance icon inside GrpExpanderPER, using the same pattern as
        /// the proxy icons but a different group box, base-name prefix "pbEX" and icon prefixes
        /// "_pbEX_".
        /// </summary>
        private void AggiungiIMGEXScomparsa(byte i)
        {
            String stampa = "";

            Control[] cScomparsa = GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false); //cerco l'immagine di scomparsa 
            if (cScomparsa.Length == 0)
            {
                // Precondition: "pbEX" + (i+1) must be a direct child of GrpExpanderPER, otherwise
                // the [0] index throws.
                PictureBox pbExp = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];

                PictureBox p1;
                p1 = new PictureBox();
                p1.Image = pbTX_SC1.Image;
                p1.Name = "_pbEX_SC" + (i + 1).ToString();
                p1.Width = pbTX_SC1.Width;
                p1.Height = pbTX_SC1.Height;
                p1.Top = pbExp.Top + 5;
                // Expander icons use their own offsets: disappearance at +46, sabotage at +68 and
                // cloning at +89, so with the base at Left 20 they land at 66, 88 and 109.
                p1.Left = pbExp.Left + 46;
                p1.Tag = i;

                // Entry 146 with 9373 supplies the disappearance tooltip, the entry just before
                // the sabotage and cloning ones.
                stampa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(p1, stampa);
                GrpExpanderPER.Controls.Add(p1);
            }
        }
        /// <summary>
        /// Removes the expander disappearance icon by the "_pbEX_SC" + (i+1) name; nothing happens
        /// when it is absent.
        /// </summary>
        private void TogliIMGEXScomparsa(byte i)
        {
            Control[] cScomparsa = GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false); //cerco l'immagine di scomparsa 
            if (cScomparsa.Length > 0)
            {
                PictureBox p1;
                p1 = (PictureBox)cScomparsa[0];
                GrpExpanderPER.Controls.RemoveByKey(p1.Name);
            }
        }
        /// <summary>
        /// Adds the expander sabotage icon, reusing the pbTX_SA1 image shared with the proxy
        /// sabotage icon.
        /// </summary>
        private void AggiungiIMGEXSabotaggio(byte i)
        {
            String stampa = "";

            Control[] cSabotaggio = GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false); //cerco l'immagine di sabotaggio 
            if (cSabotaggio.Length == 0)
            {
                // As in the other adders, a missing "pbEX" + (i+1) base box makes the [0] index
                // throw.
                PictureBox pbExp = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];

                PictureBox p1;
                p1 = new PictureBox();
                p1.Image = pbTX_SA1.Image;
                p1.Name = "_pbEX_SA" + (i + 1).ToString();
                p1.Width = pbTX_SC1.Width;
                p1.Height = pbTX_SC1.Height;
                p1.Top = pbExp.Top + 5;
                // +68 places this icon between disappearance (+46) and cloning (+89) in the
                // expander row.
                p1.Left = pbExp.Left + 68;
                p1.Tag = i;

                // Same tooltip entry 147 as the proxy sabotage icon, so both show the same text.
                stampa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(p1, stampa);

                GrpExpanderPER.Controls.Add(p1);
            }
        }
        /// <summary>
        /// Removes the expander sabotage icon; the name must match AggiungiIMGEXSabotaggio exactly,
        /// since removal goes by key.
        /// </summary>
        private void TogliIMGEXSabotaggio(byte i)
        {
            Control[] cSabotaggio = GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false); //cerco l'immagine di sabotaggio 
            if (cSabotaggio.Length > 0)
            {
                PictureBox p1;
                p1 = (PictureBox)cSabotaggio[0];
                GrpExpanderPER.Controls.RemoveByKey(p1.Name);
            }
        }
        /// <summary>
        /// Adds the expander cloning icon with the pbTX_CL1 template shared with the proxy cloning
        /// icon.
        /// </summary>
        private void AggiungiIMGEXClonazione(byte i)
        {
            String stampa = "";

            Control[] cClonazione = GrpExpanderPER.Controls.Find("_pbEX_CL" + (i + 1).ToString(), false); //cerco l'immagine di clonazione 
            if (cClonazione.Length == 0)
            {
                // The base box lookup by "pbEX" + (i+1) must find a control, or the [0] index
                // throws.
                PictureBox pbExp = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];

                PictureBox p1;
                p1 = new PictureBox();
                p1.Image = pbTX_CL1.Image;
                p1.Name = "_pbEX_CL" + (i + 1).ToString();
                p1.Width = pbTX_CL1.Width;
                p1.Height = pbTX_CL1.Height;
                p1.Top = pbExp.Top + 5;
                // +89 is the same horizontal offset the proxy cloning icon uses, so the cloning
                // column lines up across both tables when their base boxes share a left edge.
                p1.Left = pbExp.Left + 89;
                p1.Tag = i;

                // Entry 148 is shared with the proxy cloning tooltip.
                stampa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 148, true);
                toolTip1.SetToolTip(p1, stampa);

                GrpExpanderPER.Controls.Add(p1);
            }
        }
        /// <summary>
        /// Removes the expander cloning icon by the "_pbEX_CL" + (i+1) name; an absent icon is
        /// ignored.
        /// </summary>
        private void TogliIMGEXClonazione(byte i)
        {
            Control[] cClonazione = GrpExpanderPER.Controls.Find("_pbEX_CL" + (i + 1).ToString(), false); //cerco l'immagine di clonazione 
            if (cClonazione.Length > 0)
            {
                PictureBox p1;
                p1 = (PictureBox)cClonazione[0];
                GrpExpanderPER.Controls.RemoveByKey(p1.Name);
            }
        }

        #endregion
        #region  pbCustomization SIRENA
        /// <summary>
        /// Tipo selects one of sixteen siren status icons laid out in a grid beside siren i's base
        /// box: names follow "_pd{i+1}_S{row}_V{col}", templates follow "pd1_S{row}_V{col}", rows
        /// are 24 px apart and columns 23 px apart starting 165 px right of the base box.
        /// </summary>
        private void AggiungiIMG_SIRENA(String Tipo, byte i)
        {
            // Receives the search result for whichever case runs; it is only assigned inside a
            // case.
            Control[] c;
            // The base box lookup happens before the switch, so a missing "pbSI" + (i+1) throws
            // even when Tipo matches no case.
            PictureBox pSi = (PictureBox)GrpSirene.Controls.Find("pbSI" + (i + 1).ToString(), false)[0];
            // The PictureBox is created up front; if the icon already exists or Tipo is unknown it
            // is simply never added to the group.
            PictureBox p1 = new PictureBox();
            String stampa = "";

            // A Tipo matching none of the sixteen labels falls through the switch and adds
            // nothing.
            switch (Tipo)
            {
                #region Attivazioni led
                // Row 1 (S1) holds nine icons at Top offset 0; this first column sits at Left +
                // 165.
                case "ALL_SCO":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V1", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S1_V1.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S1_V1";
                            p1.Width = pd1_S1_V1.Width;
                            p1.Height = pd1_S1_V1.Height;
                            p1.Top = pSi.Top;
                            p1.Left = pSi.Left + 165;
                            p1.Tag = i;

                            // Siren tooltips use 9634 with entries 100 to 115 in case order, so
                            // this first icon uses 100 and the last, STA_PRG, uses 115.
                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 100, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                // Each further S1 column adds 23 px: column V2 is at 165 + 23, so with the base at
                // Left 10 this icon lands at 198.
                case "ALL_SIR":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V2", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S1_V2.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S1_V2";
                            p1.Width = pd1_S1_V2.Width;
                            p1.Height = pd1_S1_V2.Height;
                            p1.Top = pSi.Top;
                            p1.Left = pSi.Left + 165 + 23;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 101, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "ALL_LAM":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V3", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S1_V3.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S1_V3";
                            p1.Width = pd1_S1_V3.Width;
                            p1.Height = pd1_S1_V3.Height;
                            p1.Top = pSi.Top;
                            p1.Left = pSi.Left + 165 + 46;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 102, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "ALL_LES":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V4", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S1_V4.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S1_V4";
                            p1.Width = pd1_S1_V4.Width;
                            p1.Height = pd1_S1_V4.Height;
                            p1.Top = pSi.Top;
                            p1.Left = pSi.Left + 165 + 69;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 103, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "ALL_LEP":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V5", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S1_V5.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S1_V5";
                            p1.Width = pd1_S1_V5.Width;
                            p1.Height = pd1_S1_V5.Height;
                            p1.Top = pSi.Top;
                            // Worked example: ALL_LEP is column V5, so its offset is 165 + 4 × 23
                            // = 257 px from the base box's left.
                            p1.Left = pSi.Left + 165 + 92;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 104, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "ALL_TAM":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V6", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S1_V6.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S1_V6";
                            p1.Width = pd1_S1_V6.Width;
                            p1.Height = pd1_S1_V6.Height;
                            p1.Top = pSi.Top;
                            p1.Left = pSi.Left + 165 + 115;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 105, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "ALL_FOA":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V7", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S1_V7.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S1_V7";
                            p1.Width = pd1_S1_V7.Width;
                            p1.Height = pd1_S1_V7.Height;
                            p1.Top = pSi.Top;
                            p1.Left = pSi.Left + 165 + 138;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 106, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "ALL_CUT":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V8", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S1_V8.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S1_V8";
                            p1.Width = pd1_S1_V8.Width;
                            p1.Height = pd1_S1_V8.Height;
                            p1.Top = pSi.Top;
                            p1.Left = pSi.Left + 165 + 161;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 107, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                // ALL_TER closes row 1 at column V9, offset 165 + 8 × 23 = 349.
                case "ALL_TER":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V9", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S1_V9.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S1_V9";
                            p1.Width = pd1_S1_V9.Width;
                            p1.Height = pd1_S1_V9.Height;
                            p1.Top = pSi.Top;
                            p1.Left = pSi.Left + 165 + 184;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 108, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                // Row 2 (S2) starts here with three icons at Top + 24, restarting at column offset
                // 165.
                case "GUA_SPK":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V1", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S2_V1.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S2_V1";
                            p1.Width = pd1_S2_V1.Width;
                            p1.Height = pd1_S2_V1.Height;
                            p1.Top = pSi.Top + 24;
                            p1.Left = pSi.Left + 165;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 109, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "GUA_BAT":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V2", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S2_V2.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S2_V2";
                            p1.Width = pd1_S2_V2.Width;
                            p1.Height = pd1_S2_V2.Height;
                            p1.Top = pSi.Top + 24;
                            p1.Left = pSi.Left + 165 + 23;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 110, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "GUA_RBA":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V3", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S2_V3.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S2_V3";
                            p1.Width = pd1_S2_V3.Width;
                            p1.Height = pd1_S2_V3.Height;
                            p1.Top = pSi.Top + 24;
                            p1.Left = pSi.Left + 165 + 46;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 111, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                // Row 3 (S3) holds four icons at Top + 48, again restarting at column offset 165.
                case "STA_INL":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V1", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S3_V1.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S3_V1";
                            p1.Width = pd1_S3_V1.Width;
                            p1.Height = pd1_S3_V1.Height;
                            p1.Top = pSi.Top + 48;
                            p1.Left = pSi.Left + 165;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 112, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "STA_UFA":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V2", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S3_V2.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S3_V2";
                            p1.Width = pd1_S3_V2.Width;
                            p1.Height = pd1_S3_V2.Height;
                            p1.Top = pSi.Top + 48;
                            p1.Left = pSi.Left + 165 + 23;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 113, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                case "STA_URE":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V3", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S3_V3.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S3_V3";
                            p1.Width = pd1_S3_V3.Width;
                            p1.Height = pd1_S3_V3.Height;
                            p1.Top = pSi.Top + 48;
                            p1.Left = pSi.Left + 165 + 46;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 114, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                // STA_PRG is column V4 of row 3, so it sits at 165 + 69 px right and 48 px below
                // the top of the base box, with tooltip entry 115.
                case "STA_PRG":
                    c = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V4", false);
                    if (c.Length == 0)
                    {
                        {
                            p1.Image = pd1_S3_V4.Image;
                            p1.Name = "_pd" + (i + 1).ToString() + "_S3_V4";
                            p1.Width = pd1_S3_V4.Width;
                            p1.Height = pd1_S3_V4.Height;
                            p1.Top = pSi.Top + 48;
                            p1.Left = pSi.Left + 165 + 69;
                            p1.Tag = i;

                            stampa = StringheFunct.CercaStringa(9634, _DatiGlobali.StringheGlobali, 115, true);
                            toolTip1.SetToolTip(p1, stampa);

                            GrpSirene.Controls.Add(p1);
                        }
                    }
                    break;
                #endregion
            }
        }
        #endregion
    }
}
