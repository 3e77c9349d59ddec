/*
 * Draws a fixed-format reading of four integer digits and two decimals on six picture boxes over a
 * background image, with an optional unit symbol beside it. The caller sets Numero and UDM, then
 * calls RefreshDisplay. That method first shows the unit box matching UDM and hides the digits. It
 * then splits Numero at its point or comma, pads the integer part with leading zeros and the
 * decimal part with trailing zeros, and fills Digit6 to Digit1 through CercaDigit. Numero itself
 * is left unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talmenex.Display
{
	public partial class Display1 : System.Windows.Forms.UserControl
	{

        /// <summary>Unit shown beside the number (values of UDM).</summary>
        public enum GXUNITDETAILDISPLAY { kDD_NODISPLAY = 0, kDD_GRADI = 1, kDD_VOLT = 2, kDD_AMPERE = 3, kDD_OHM = 4, kDD_MAMPERE = 5, kDD_MOHM = 6 }

        #region Fields

        /// <summary>
        /// Text to draw; RefreshDisplay reads it but never modifies it.
        /// </summary>
        private string gsNumero;
        /// <summary>
        /// Unit code whose values 1 to 6 match GXUNITDETAILDISPLAY, so an enum member must be cast
        /// to byte; for example, (byte)kDD_VOLT is 2.
        /// </summary>
        private byte gbUDM;

        #endregion

        #region Propierties

        public string Numero
        {
            get { return this.gsNumero; }
            set { this.gsNumero = value; }
        }

        /// <summary>
        /// Setting it only stores the code; RefreshDisplay shows the symbol.
        /// </summary>
        public byte UDM
        {
            get { return this.gbUDM; }
            set { this.gbUDM = value;}
        }
        #endregion
		public Display1()
		{ 
			InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// "3,5" splits into "3" and "5", giving "0003" and "50", so Digit6 to Digit3 show 0,0,0,3
        /// and Digit2 and Digit1 show 5,0. "7" gives "0007" and "00". Leading zeros are drawn as
        /// zero images, never as blanks.
        /// </summary>
        public void RefreshDisplay()
        {
            string[] s;
            PictureBox obj;
            byte jj = 0;
            string numero = "";
            string interi = "";
            string decimali = "";
            char virgola = ' ';

            // A null Numero throws inside the try after the unit box is set and the digits hidden,
            // so the control then shows only the unit.
            try
            { 
                // Display delle U.d.M.
                switch (gbUDM)
                {
                    // 0 and any value above 6 hide every unit box; all six share one position, so
                    // at most one is made visible.
                    case 0:
                        this.UDM_Gradi.Visible = false;
                        this.UDM_Volt.Visible = false;
                        this.UDM_Ampere.Visible = false;
                        this.UDM_Ohm.Visible = false;
                        this.UDM_mAmpere.Visible = false;
                        this.UDM_mOhm.Visible = false;
                        break;
                    case 1:
                        this.UDM_Gradi.Visible = true;
                        this.UDM_Volt.Visible = false;
                        this.UDM_Ampere.Visible = false;
                        this.UDM_Ohm.Visible = false;
                        this.UDM_mAmpere.Visible = false;
                        this.UDM_mOhm.Visible = false;
                        break;
                    case 2:
                        this.UDM_Gradi.Visible = false;
                        this.UDM_Volt.Visible = true;
                        this.UDM_Ampere.Visible = false;
                        this.UDM_Ohm.Visible = false;
                        this.UDM_mAmpere.Visible = false;
                        this.UDM_mOhm.Visible = false;
                        break;
                    case 3:
                        this.UDM_Gradi.Visible = false;
                        this.UDM_Volt.Visible = false;
                        this.UDM_Ampere.Visible = true;
                        this.UDM_Ohm.Visible = false;
                        this.UDM_mAmpere.Visible = false;
                        this.UDM_mOhm.Visible = false;
                        break;
                    case 4:
                        this.UDM_Gradi.Visible = false;
                        this.UDM_Volt.Visible = false;
                        this.UDM_Ampere.Visible = false;
                        this.UDM_Ohm.Visible = true;
                        this.UDM_mAmpere.Visible = false;
                        this.UDM_mOhm.Visible = false;
                        break;
                    case 5:
                        this.UDM_Gradi.Visible = false;
                        this.UDM_Volt.Visible = false;
                        this.UDM_Ampere.Visible = false;
                        this.UDM_Ohm.Visible = false;
                        this.UDM_mAmpere.Visible = true;
                        this.UDM_mOhm.Visible = false;
                        break;
                    case 6:
                        this.UDM_Gradi.Visible = false;
                        this.UDM_Volt.Visible = false;
                        this.UDM_Ampere.Visible = false;
                        this.UDM_Ohm.Visible = false;
                        this.UDM_mAmpere.Visible = false;
                        this.UDM_mOhm.Visible = true;
                        break;
                    default:
                        UDM_Gradi.Visible = false;
                        UDM_Volt.Visible = false;
                        UDM_Ampere.Visible = false;
                        UDM_Ohm.Visible = false;
                        UDM_mAmpere.Visible = false;
                        UDM_mOhm.Visible = false;
                        break;
                }

                // Spengo tutte le immagini
                for (int jx = 0; jx < 6; jx++)
                {
                    // Searches only direct children, so the boxes must keep the names Digit1 to
                    // Digit6, or indexing the empty result throws.
                    obj = (PictureBox)this.Controls.Find("Digit" + (jx + 1).ToString(), false)[0];
                    obj.Visible = false;
                }

                // Visualizzo il numero inserito
                if (gsNumero.IndexOf('.') == -1 && gsNumero.IndexOf(',') == -1)
                {
                    // Parte Intera ---------------------------
                    interi = gsNumero.PadLeft(4, '0');

                    // Parte Decimale --------------------------
                    decimali = "00";
                    
                    
                }
                else
                {
                    // Parte Intera ---------------------------
                    if (gsNumero.IndexOf('.') != -1)
                    {
                        // A point takes precedence when both separators are present, so a comma
                        // then stays inside the decimal part and draws the last image.
                        virgola = '.';
                    }
                    else
                    {
                        virgola = ',';
                    }
                    // Only the first two pieces are used; a trailing separator gives an empty
                    // decimal piece, which pads to "00".
                    s = gsNumero.Split(virgola);
                    interi = s[0].PadLeft(4, '0');

                    // Parte Decimale --------------------------
                    decimali = s[1].PadRight(2, '0');

                }

                // Integer digits start at Digit3, because Digit1 and Digit2 hold the decimals and
                // sit past a wider gap, at x 71 and 84.
                jj = 2;

                // Numero interi
                for (int jx = 3; jx >= 0; jx--)
                {
                    // Reads interi from index 3 down to 0, so the units digit goes to Digit3 and
                    // the thousands digit to Digit6.
                    numero = interi.Substring(jx, 1);

                    obj = (PictureBox)this.Controls.Find("Digit" + (jj + 1).ToString(), false)[0];

                    if (obj != null)
                    {
                        obj.Visible = true;
                        obj.Image = CercaDigit(numero);
                    }
                    jj++;
                }

                // Decimals restart at Digit1, the rightmost box: decimali[1] goes there and
                // decimali[0] goes to Digit2.
                jj = 0;

                // Parte dei decimali
                for (int jx = 1; jx >= 0; jx--)
                {
                    // Only the first two decimal characters are read, so "12.345" shows 12.34
                    // without rounding.
                    numero = decimali.Substring(jx, 1);

                    obj = (PictureBox)this.Controls.Find("Digit" + (jj + 1).ToString(), false)[0];

                    if (obj != null)
                    {
                        obj.Visible = true;
                        obj.Image = CercaDigit(numero);
                    }
                    jj++;

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps one character to imageList1: digits 0 to 9 use the same index, a space uses 10, and
        /// anything else, such as a minus sign, uses 11.
        /// </summary>
        private System.Drawing.Image CercaDigit(string digit)
        {
            switch (digit)
            {
                case "0": return this.imageList1.Images[0];
                case "1": return this.imageList1.Images[1];
                case "2": return this.imageList1.Images[2];
                case "3": return this.imageList1.Images[3];
                case "4": return this.imageList1.Images[4];
                case "5": return this.imageList1.Images[5];
                case "6": return this.imageList1.Images[6];
                case "7": return this.imageList1.Images[7];
                case "8": return this.imageList1.Images[8];
                case "9": return this.imageList1.Images[9];
                // Padding uses zeros, so a space reaches here only when Numero contains one.
                case " ": return this.imageList1.Images[10];
                default: return this.imageList1.Images[11];
            }
        }

        #endregion
	}
}
