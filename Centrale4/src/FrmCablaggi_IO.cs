/*
 * Shows a fixed-size window with one wiring diagram chosen by a code number. The constructor
 * stores the global data, builds the controls, hides every diagram panel and attaches localized
 * tooltips to their labels, then makes one panel visible according to Cablaggio. All five panels
 * sit at the same origin with the same size, so each works as an alternative page. The labels have
 * no text and transparent backgrounds over the panel's background image, so their tooltips act as
 * hover regions on parts of the drawing. Pressing Escape closes the window.
 */
using System.Windows.Forms;

namespace Centrale4
{
    public partial class FrmCablaggi_IO : Form
    {
        /// <summary>
        /// Costruttore che riceve oltre all'oggetto con i dati globali, il tipo di cablaggio da visualizzare [LIO_TIPOLOGIACABLAGGIO].
        /// A seconda di tipo me disegna una o l'altra sezione
        /// </summary>
        /// <param name="Cablaggio"></param>
        public FrmCablaggi_IO(globaldef.globaldatatype DatiGlob, byte Tipologia, byte Cablaggio, bool bCond1, bool bCond2, bool bCond3, bool bCond4, bool bCond5)
        {
            // Must be assigned before the two calls below, since both read StringheGlobali for the
            // title and tooltip texts.
            _DatiGlobali = DatiGlob;
		
			// Creates every panel and label; the calls that follow dereference them, so they must
			// come after it.
			InitializeComponent();
			
			// Hides every panel first, so that only the one selected next ends up visible.
			InizializzaPannelli();
            // Only Cablaggio and bCond1 decide what is displayed; bCond1 chooses between the two
            // sprinkler panels.
            MostraCablaggiLineaIO(Cablaggio, bCond1);
        }

        /// <summary>
        /// Visualizza il cablaggio richiesto
        /// </summary>
        /// <param name="Cablaggio"></param>
        /// <param name="bCond1">Settato se si tratta di sensore Sprinkler NC</param>
        private void MostraCablaggiLineaIO(byte Cablaggio, bool bCond1)
        {
            // The title is entry 100 + Cablaggio of string group 7081. For example, Cablaggio 3
            // gives entry 103. The byte is widened to int before the addition, so the sum cannot
            // wrap.
            Text = myLib.StringheFunct.CercaStringa(7081, _DatiGlobali.StringheGlobali, 100 + Cablaggio, true);
			// Codes above 13 match no case, so every panel stays hidden and only the title is set.
			switch (Cablaggio)
			{
				case 0:
					pnl_LIO_IN_AllarmeFuoco.Visible = true;
					break;
				
				case 1:
					pnl_LIO_IN_Gas20.Visible = true;
					    break;

				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
					// Codes 2 to 6 share the sprinkler drawing, and bCond1 picks the variant that
					// is shown.
					if (!bCond1)
					    pnl_LIO_IN_Sprinkler.Visible = true;
                    else
                    {
                        // Appends entry 104 of group 7100, in parentheses, to the title that was
                        // already set above.
                        Text += " (" + myLib.StringheFunct.CercaStringa(7100, _DatiGlobali.StringheGlobali, 104, true) + ")";
                        pnl_LIO_IN_SprinklerNC.Visible = true;
                    }
					break;
				
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
					// Codes 7 to 13 all show the same outputs panel.
					pnl_LIO_OUT_Uscite.Visible = true;
					break;
			}
        }

        /// <summary>
        /// Setta i pannelli alla loro posizione e nasconde tutti i label dei pannelli figli (invisibili di default)
        /// </summary>
        private void InizializzaPannelli()
        {
            // pannello allarme fuoco
			pnl_LIO_IN_AllarmeFuoco.Visible = false;
			// Each label is parented to its panel, so it hides and shows together with that panel.
			lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine.Parent = pnl_LIO_IN_AllarmeFuoco;
			lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme.Parent  = pnl_LIO_IN_AllarmeFuoco;
			lbl_LIO_IN_AllarmeFuoco_R1.Parent = pnl_LIO_IN_AllarmeFuoco;
			lbl_LIO_IN_AllarmeFuoco_R2.Parent = pnl_LIO_IN_AllarmeFuoco;
			lbl_LIO_IN_AllarmeFuoco_R3.Parent = pnl_LIO_IN_AllarmeFuoco;
			
			Personal.personalSettings personSett = new Personal.personalSettings();	 // creo oggetto per prelevare i path delle immagini
			// Tooltip texts come from string group 7197. Entry 100 is used for the board label on
			// every panel, and entry 102 for every R1 label.
			toolTip1.SetToolTip(lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			toolTip1.SetToolTip(lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 101, true));
			toolTip1.SetToolTip(lbl_LIO_IN_AllarmeFuoco_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));
			toolTip1.SetToolTip(lbl_LIO_IN_AllarmeFuoco_R2, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 103, true));
			toolTip1.SetToolTip(lbl_LIO_IN_AllarmeFuoco_R3, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 104, true));
			

			// pannello gas20
            pnl_LIO_IN_Gas20.Visible = false;
			lbl_LIO_IN_Gas20_SchedaSmartLine.Parent	 = pnl_LIO_IN_Gas20;
			lbl_LIO_IN_Gas20_Sensore.Parent = pnl_LIO_IN_Gas20;
			lbl_LIO_IN_Gas20_R1.Parent = pnl_LIO_IN_Gas20;
			lbl_LIO_IN_Gas20_R2.Parent = pnl_LIO_IN_Gas20;
			toolTip1.SetToolTip(lbl_LIO_IN_Gas20_SchedaSmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			toolTip1.SetToolTip(lbl_LIO_IN_Gas20_Sensore, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 105, true));
			toolTip1.SetToolTip(lbl_LIO_IN_Gas20_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));
			// Unlike the other panels, this R2 label takes entry 107 instead of 103.
			toolTip1.SetToolTip(lbl_LIO_IN_Gas20_R2, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 107, true));
			
			// pannello sprinkler
            pnl_LIO_IN_Sprinkler.Visible = false;
			lbl_LIO_IN_Sprinkler_SchedaSmartLine.Parent = pnl_LIO_IN_Sprinkler;
			lbl_LIO_IN_Sprinkler_Contatto.Parent = pnl_LIO_IN_Sprinkler;
			lbl_LIO_IN_Sprinkler_R1.Parent = pnl_LIO_IN_Sprinkler;
			lbl_LIO_IN_Sprinkler_R2.Parent = pnl_LIO_IN_Sprinkler;
			lbl_LIO_IN_Sprinkler_R3.Parent = pnl_LIO_IN_Sprinkler;
			toolTip1.SetToolTip(lbl_LIO_IN_Sprinkler_SchedaSmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			toolTip1.SetToolTip(lbl_LIO_IN_Sprinkler_Contatto, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 108, true));
			toolTip1.SetToolTip(lbl_LIO_IN_Sprinkler_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));
			toolTip1.SetToolTip(lbl_LIO_IN_Sprinkler_R2, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 103, true));
			toolTip1.SetToolTip(lbl_LIO_IN_Sprinkler_R3, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 104, true));

			// pannello sprinkler NC
            pnl_LIO_IN_SprinklerNC.Visible = false;
			lbl_LIO_IN_SprinklerNC_SchedaSmartLine.Parent = pnl_LIO_IN_SprinklerNC;
			lbl_LIO_IN_SprinklerNC_Contatto.Parent = pnl_LIO_IN_SprinklerNC;
			lbl_LIO_IN_SprinklerNC_R1.Parent = pnl_LIO_IN_SprinklerNC;
			lbl_LIO_IN_SprinklerNC_R2.Parent = pnl_LIO_IN_SprinklerNC;
			lbl_LIO_IN_SprinklerNC_R3.Parent = pnl_LIO_IN_SprinklerNC;
			toolTip1.SetToolTip(lbl_LIO_IN_SprinklerNC_SchedaSmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			// The only tooltip that differs between the two sprinkler panels is on the contact
			// label: 109 here, 108 on the other panel.
			toolTip1.SetToolTip(lbl_LIO_IN_SprinklerNC_Contatto, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 109, true));
			toolTip1.SetToolTip(lbl_LIO_IN_SprinklerNC_R1, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 102, true));
			toolTip1.SetToolTip(lbl_LIO_IN_SprinklerNC_R2, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 103, true));
			toolTip1.SetToolTip(lbl_LIO_IN_SprinklerNC_R3, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 104, true));

			// pannello uscite
            pnl_LIO_OUT_Uscite.Visible = false;
			lbl_LIO_OUT_Uscite_SchedaSmartLine.Parent = pnl_LIO_OUT_Uscite;
			lbl_LIO_OUT_Uscite_LED.Parent = pnl_LIO_OUT_Uscite;
			lbl_LIO_OUT_Uscite_RELE.Parent = pnl_LIO_OUT_Uscite;
			toolTip1.SetToolTip(lbl_LIO_OUT_Uscite_SchedaSmartLine, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 100, true));
			// The LED and relay labels use entries 110 and 111, which no other panel uses.
			toolTip1.SetToolTip(lbl_LIO_OUT_Uscite_LED, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 110, true));
			toolTip1.SetToolTip(lbl_LIO_OUT_Uscite_RELE, myLib.StringheFunct.CercaStringa(7197, _DatiGlobali.StringheGlobali, 111, true));
        }

        /// <summary>
        /// Chiusura con Esc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCablaggi_IO_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handler is attached in InitializeComponent. The Escape key value cast to char is
            // 27, the character that KeyPress reports for that key.
            if (e.KeyChar == (char)Keys.Escape)
                Close();
        }
    }
}
