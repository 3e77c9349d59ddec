/*
 * Shows and hides small status icons beside the device pictures in three group boxes of the
 * monitoring form. Proxy and expander rows get a fixed set of icons each, and siren rows get an
 * icon grid chosen by a type code. Every icon is a new PictureBox that takes the image and size of
 * a template picture on the form, sits at a fixed offset from the row's reference picture, keeps
 * the zero-based index in Tag and gets its tooltip from StringheFunct.CercaStringa. The generated
 * control Name is the only state linking the add and remove methods: adding searches the group for
 * that name first and does nothing if it is found, and removing does nothing if it is absent, so
 * repeated calls either way are harmless. The row's reference picture must already be a child of
 * the group before any add call.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using System.Net.Sockets;
using myLib;
using Infragistics.Win.UltraWinEditors;

namespace Centrale7
{
	public partial class Living_Monitoring : System.Windows.Forms.Form
	{
        #region Funzioni extra
        /// <summary>
        /// Adds the icon named "_pbPR_SC" plus i+1 to GrpProxyPER. The suffix is one-based while i
        /// is zero-based, so i = 0 gives "_pbPR_SC1" next to "pbPR1". Controls.Find with false
        /// searches only the group's direct children, so the reference picture must be one of them.
        /// If no "pbPR" picture with that suffix exists, Find returns an empty array and indexing
        /// [0] throws IndexOutOfRangeException.
        /// </summary>
        void AggiungiIMGPRScomparsa(byte i)
        {
            // Overwritten with the tooltip text before it is read, so the initial value is never
            // used.
            string temp = "";
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                // Image and size come from template pbTX_SC1, the same template the expander
                // version uses, so proxy and expander rows show the same picture for this state.
                img.Image = pbTX_SC1.Image;
                img.Name = "_pbPR_SC" + (i + 1).ToString();
                img.Width = pbTX_SC1.Width;
                img.Height = pbTX_SC1.Height;
                // Every proxy and expander icon sits 5 pixels below the top of its reference
                // picture, so the icons of a row line up.
                img.Top = pict.Top + 5;
                // The offset works out to 70 - 30 = 40, so with pict.Left = 10 the icon sits at
                // 50. The other proxy icons use 62, 89 and 113, which makes this the leftmost
                // slot.
                img.Left = pict.Left + 70 - 10 - 10 - 10;
                // Tag holds the zero-based index, not the one-based suffix used in the name.
                img.Tag = i;
                // Looks up tooltip text entry 146. The sabotage, cloning and activation variants
                // use 147, 148 and 149, and the expander variants reuse the matching entries.
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(img, temp);
                // Once added, the icon is found by name both by the existence check above and by
                // TogliIMGPRScomparsa.
                GrpProxyPER.Controls.Add(img);
            }
        }
        /// <summary>
        /// Removes the proxy icon that AggiungiIMGPRScomparsa created for the same i. If no such
        /// icon exists it does nothing, so it can be called on every refresh whatever the current
        /// state.
        /// </summary>
        void TogliIMGPRScomparsa(byte i)
        {
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false);
            // Assigned only when a match is found and read only inside the branch.
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                // RemoveByKey matches on Name, which here is the name just searched. The add
                // method never creates a second control with this name, so one removal clears the
                // icon.
                GrpProxyPER.Controls.RemoveByKey(pict.Name);
            }
        }
        /// <summary>
        /// Follows the same pattern as AggiungiIMGPRScomparsa for the "_pbPR_SA" icon, with
        /// template pbTX_SA1 and text entry 147. For example, i = 4 gives "_pbPR_SA5" next to
        /// "pbPR5".
        /// </summary>
        void AggiungiIMGPRSabotaggio(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_SA1.Image;
                img.Name = "_pbPR_SA" + (i + 1).ToString();
                img.Width = pbTX_SA1.Width;
                img.Height = pbTX_SA1.Height;
                img.Top = pict.Top + 5;
                // 70 - 5 - 3 = 62 pixels right of the reference picture, 22 pixels after the
                // "_pbPR_SC" icon at 40.
                img.Left = pict.Left + 70 - 5 - 3;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(img, temp);
                GrpProxyPER.Controls.Add(img);
            }
        }
        /// <summary>
        /// Counterpart of AggiungiIMGPRSabotaggio. It does nothing when "_pbPR_SA" plus i+1 is not
        /// a child of GrpProxyPER.
        /// </summary>
        void TogliIMGPRSabotaggio(byte i)
        {
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                // The cast assumes the found control is a PictureBox, which holds for icons made
                // by the matching add method.
                pict = (PictureBox)c[0];
                GrpProxyPER.Controls.RemoveByKey(pict.Name);
            }
        }
        /// <summary>
        /// Adds the "_pbPR_CL" icon with template pbTX_CL1 and text entry 148. It follows the same
        /// only-if-absent rule and needs the "pbPR" reference picture to exist.
        /// </summary>
        void AggiungiIMGPRClonazione(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_CL" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_CL1.Image;
                img.Name = "_pbPR_CL" + (i + 1).ToString();
                img.Width = pbTX_CL1.Width;
                img.Height = pbTX_CL1.Height;
                img.Top = pict.Top + 5;
                // 70 - 2 + 21 = 89 pixels right of the reference picture, the third slot after 40
                // and 62.
                img.Left = pict.Left + 70 - 2 + 21;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 148, true);
                toolTip1.SetToolTip(img, temp);
                GrpProxyPER.Controls.Add(img);
            }
        }
        /// <summary>
        /// Removes "_pbPR_CL" plus i+1 from GrpProxyPER when it is present and otherwise does
        /// nothing.
        /// </summary>
        void TogliIMGPRClonazione(byte i)
        {
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_CL" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpProxyPER.Controls.RemoveByKey(pict.Name);
            }
        }
        /// <summary>
        /// Adds the "_pbPR_AT" icon with template pbTX_AT1 and text entry 149, the rightmost of the
        /// four proxy icons.
        /// </summary>
        void AggiungiIMGPRAttivazione(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_AT1.Image;
                img.Name = "_pbPR_AT" + (i + 1).ToString();
                img.Width = pbTX_AT1.Width;
                img.Height = pbTX_AT1.Height;
                img.Top = pict.Top + 5;
                // 70 + 22 + 21 = 113 pixels right of the reference picture, so with pict.Left = 10
                // the icon sits at 123.
                img.Left = pict.Left + 70 + 22 + 21;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(img, temp);
                GrpProxyPER.Controls.Add(img);
            }
        }
        /// <summary>
        /// Removes "_pbPR_AT" plus i+1 from GrpProxyPER when it is present and otherwise does
        /// nothing.
        /// </summary>
        void TogliIMGPRAttivazione(byte i)
        {
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpProxyPER.Controls.RemoveByKey(pict.Name);
            }
        }
        /// <summary>
        /// Expander counterpart of AggiungiIMGPRScomparsa. It works on GrpExpanderPER with the name
        /// "_pbEX_SC" plus i+1 and reference picture "pbEX" plus i+1. It uses the same template and
        /// text entry 146 as the proxy icon.
        /// </summary>
        void AggiungiIMGEXScomparsa(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_SC1.Image;
                img.Name = "_pbEX_SC" + (i + 1).ToString();
                img.Width = pbTX_SC1.Width;
                img.Height = pbTX_SC1.Height;
                img.Top = pict.Top + 5;
                // Expander icons start 46 pixels right of the reference picture instead of 40,
                // then continue at 68 and 89.
                img.Left = pict.Left + 46;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(img, temp);
                GrpExpanderPER.Controls.Add(img);
            }
        }
        /// <summary>
        /// Removes "_pbEX_SC" plus i+1 from GrpExpanderPER when it is present and otherwise does
        /// nothing.
        /// </summary>
        void TogliIMGEXScomparsa(byte i)
        {
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpExpanderPER.Controls.RemoveByKey(pict.Name);
            }
        }
        /// <summary>
        /// Adds the "_pbEX_SA" icon to GrpExpanderPER with the image of pbTX_SA1 and text entry
        /// 147, once per index.
        /// </summary>
        void AggiungiIMGEXSabotaggio(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_SA1.Image;
                img.Name = "_pbEX_SA" + (i + 1).ToString();
                img.Width = pbTX_SC1.Width;
                img.Height = pbTX_SC1.Height;
                img.Top = pict.Top + 5;
                // 46 + 22 = 68 pixels right of the reference picture, the second expander slot.
                img.Left = pict.Left + 46 + 22;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(img, temp);
                GrpExpanderPER.Controls.Add(img);
            }
        }
        /// <summary>
        /// Removes "_pbEX_SA" plus i+1 from GrpExpanderPER when it is present and otherwise does
        /// nothing.
        /// </summary>
        void TogliIMGEXSabotaggio(byte i)
        {
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpExpanderPER.Controls.RemoveByKey(pict.Name);
            }
        }
        /// <summary>
        /// Adds the "_pbEX_CL" icon to GrpExpanderPER with template pbTX_CL1 and text entry 148,
        /// once per index.
        /// </summary>
        void AggiungiIMGEXClonazione(byte i)
        {
            string temp = "";
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_CL" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                img.Image = pbTX_CL1.Image;
                img.Name = "_pbEX_CL" + (i + 1).ToString();
                img.Width = pbTX_CL1.Width;
                img.Height = pbTX_CL1.Height;
                img.Top = pict.Top + 5;
                // 46 + 43 = 89 pixels right of the reference picture, the third expander slot.
                img.Left = pict.Left + 46 + 43;
                img.Tag = i;
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 148, true);
                toolTip1.SetToolTip(img, temp);
                GrpExpanderPER.Controls.Add(img);
            }
        }
        /// <summary>
        /// Removes "_pbEX_CL" plus i+1 from GrpExpanderPER when it is present and otherwise does
        /// nothing.
        /// </summary>
        void TogliIMGEXClonazione(byte i)
        {
            //confronto stringa
            Control[] c = GrpExpanderPER.Controls.Find("_pbEX_CL" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                GrpExpanderPER.Controls.RemoveByKey(pict.Name);
            }
        }
        /// <summary>
        /// Adds one icon, chosen by Tipo, to the grid right of siren reference picture "pbSI" plus
        /// i+1 in GrpSirene. ALL_ codes fill row S1 (nine slots), GUA_ codes fill row S2 (three
        /// slots) and STA_ codes fill row S3 (four slots). The name is "_pd" plus i+1 plus
        /// "_S&lt;row&gt;_V&lt;slot&gt;". The template is the pd1 picture with the same row and
        /// slot. Top adds 24 per row and Left is 165 plus 23 per slot. Tooltip entries run from 100
        /// to 115 in case order.
        /// </summary>
        void AggiungiIMG_SIRENA(string Tipo, byte i)
        {
            Control[] temp;
            // The lookup happens before the switch, so a missing "pbSI" picture throws
            // IndexOutOfRangeException for any Tipo, even one that matches no case.
            PictureBox HeadSir = (PictureBox)GrpSirene.Controls.Find("pbSI" + (i + 1).ToString(), false)[0];
            // Created before the switch knows whether an icon is needed. It is added to GrpSirene
            // only by the case whose named icon is absent.
            PictureBox img = new PictureBox();
            string nome = "";

            // Tipo is compared with exact, case-sensitive constants. A value matching no case adds
            // nothing.
            switch (Tipo)
            {
                // First slot of row S1 sits at Left = HeadSir.Left + 165 and Top = HeadSir.Top.
                // For i = 0 the name is "_pd1_S1_V1".
                case "ALL_SCO":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V1", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        // Every case takes its template from the pd1 pictures, so every siren row
                        // shows the same images; only the name, position and Tag depend on i.
                        img.Image = pd1_S1_V1.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S1_V1";
                        img.Width = pd1_S1_V1.Width;
                        img.Height = pd1_S1_V1.Height;
                        img.Top = HeadSir.Top;
                        img.Left = HeadSir.Left + 165;
                        img.Tag = i;
                        // Text entry 100; each later case uses the next entry, up to 115 for
                        // STA_PRG.
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 100, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                // Slot 2 of row S1, 23 pixels right of slot 1.
                case "ALL_SIR":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V2", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S1_V2.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S1_V2";
                        img.Width = pd1_S1_V2.Width;
                        img.Height = pd1_S1_V2.Height;
                        img.Top = HeadSir.Top;
                        img.Left = HeadSir.Left + 165 + 23;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 101, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                case "ALL_LAM":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V3", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S1_V3.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S1_V3";
                        img.Width = pd1_S1_V3.Width;
                        img.Height = pd1_S1_V3.Height;
                        img.Top = HeadSir.Top;
                        img.Left = HeadSir.Left + 165 + 46;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 102, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                case "ALL_LES":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V4", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S1_V4.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S1_V4";
                        img.Width = pd1_S1_V4.Width;
                        img.Height = pd1_S1_V4.Height;
                        img.Top = HeadSir.Top;
                        // Slot 4 sits at 165 + 3 * 23 = 234, so with HeadSir.Left = 20 the icon's
                        // Left is 254.
                        img.Left = HeadSir.Left + 165 + 69;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 103, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                // Slot 5 of row S1 at 165 + 92, with text entry 104.
                case "ALL_LEP":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V5", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S1_V5.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S1_V5";
                        img.Width = pd1_S1_V5.Width;
                        img.Height = pd1_S1_V5.Height;
                        img.Top = HeadSir.Top;
                        img.Left = HeadSir.Left + 165 + 92;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 104, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                case "ALL_TAM":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V6", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S1_V6.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S1_V6";
                        img.Width = pd1_S1_V6.Width;
                        img.Height = pd1_S1_V6.Height;
                        img.Top = HeadSir.Top;
                        img.Left = HeadSir.Left + 165 + 115;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 105, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                // Slot 7 of row S1 at 165 + 138, with text entry 106.
                case "ALL_FOA":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V7", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S1_V7.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S1_V7";
                        img.Width = pd1_S1_V7.Width;
                        img.Height = pd1_S1_V7.Height;
                        img.Top = HeadSir.Top;
                        img.Left = HeadSir.Left + 165 + 138;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 106, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                case "ALL_CUT":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V8", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S1_V8.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S1_V8";
                        img.Width = pd1_S1_V8.Width;
                        img.Height = pd1_S1_V8.Height;
                        img.Top = HeadSir.Top;
                        img.Left = HeadSir.Left + 165 + 161;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 107, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                // Last slot of row S1, 165 + 8 * 23 = 349 pixels right of the reference picture.
                case "ALL_TER":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S1_V9", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S1_V9.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S1_V9";
                        img.Width = pd1_S1_V9.Width;
                        img.Height = pd1_S1_V9.Height;
                        img.Top = HeadSir.Top;
                        img.Left = HeadSir.Left + 165 + 184;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 108, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                // Row S2 restarts at slot 1, one row lower.
                case "GUA_SPK":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V1", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S2_V1.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S2_V1";
                        img.Width = pd1_S2_V1.Width;
                        img.Height = pd1_S2_V1.Height;
                        // Rows are 24 pixels apart, so row S2 is at +24 and row S3 at +48.
                        img.Top = HeadSir.Top + 24;
                        img.Left = HeadSir.Left + 165;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 109, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                case "GUA_BAT":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V2", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S2_V2.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S2_V2";
                        img.Width = pd1_S2_V2.Width;
                        img.Height = pd1_S2_V2.Height;
                        img.Top = HeadSir.Top + 24;
                        img.Left = HeadSir.Left + 165 + 23;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 110, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                // Third and last slot of row S2 at 165 + 46, with text entry 111.
                case "GUA_RBA":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S2_V3", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S2_V3.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S2_V3";
                        img.Width = pd1_S2_V3.Width;
                        img.Height = pd1_S2_V3.Height;
                        img.Top = HeadSir.Top + 24;
                        img.Left = HeadSir.Left + 165 + 46;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 111, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                // Row S3 sits two rows down at HeadSir.Top + 48. For i = 1 the name is
                // "_pd2_S3_V1".
                case "STA_INL":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V1", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S3_V1.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S3_V1";
                        img.Width = pd1_S3_V1.Width;
                        img.Height = pd1_S3_V1.Height;
                        img.Top = HeadSir.Top + 48;
                        img.Left = HeadSir.Left + 165;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 112, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                case "STA_UFA":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V2", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S3_V2.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S3_V2";
                        img.Width = pd1_S3_V2.Width;
                        img.Height = pd1_S3_V2.Height;
                        img.Top = HeadSir.Top + 48;
                        img.Left = HeadSir.Left + 165 + 23;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 113, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                case "STA_URE":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V3", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S3_V3.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S3_V3";
                        img.Width = pd1_S3_V3.Width;
                        img.Height = pd1_S3_V3.Height;
                        img.Top = HeadSir.Top + 48;
                        img.Left = HeadSir.Left + 165 + 46;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 114, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    break;

                // Last case: slot 4 of row S3 at 165 + 69, with text entry 115.
                case "STA_PRG":
                    temp = GrpSirene.Controls.Find("_pd" + (i + 1).ToString() + "_S3_V4", false);

                    //creo la img solo se non esiste
                    if (temp.Length == 0)
                    {
                        img.Image = pd1_S3_V4.Image;
                        img.Name = "_pd" + (i + 1).ToString() + "_S3_V4";
                        img.Width = pd1_S3_V4.Width;
                        img.Height = pd1_S3_V4.Height;
                        img.Top = HeadSir.Top + 48;
                        img.Left = HeadSir.Left + 165 + 69;
                        img.Tag = i;
                        nome = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 115, true);
                        toolTip1.SetToolTip(img, nome);
                        GrpSirene.Controls.Add(img);
                    }
                    // Every case ends with break, so one call adds at most one icon.
                    break;
            }
        }
        #endregion
    }
}
