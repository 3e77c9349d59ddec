/*
 * Draws a number on ten picture boxes, filling them right to left with digit bitmaps from
 * imageList1. The caller sets Numero and NDigit, then calls RefreshDisplay; nothing redraws by
 * itself. RefreshDisplay pads the stored string, walks it backwards from its last character and
 * asks CercaDigit for each bitmap, flagging the digit just before a point or comma. Failures
 * inside the refresh are swallowed, so the boxes already set stay as they are.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talmenex.Display
{
	public partial class Display : System.Windows.Forms.UserControl
	{

        #region Fields

        /// <summary>
        /// RefreshDisplay replaces this with its padded or truncated form, and Numero then returns
        /// that form.
        /// </summary>
        private string gsNumero;
        /// <summary>
        /// Width the string is padded to with leading spaces, or one more when the string holds a
        /// separator, since the separator takes no box.
        /// </summary>
        private int giNDigit;

        #endregion

        #region Propierties

        /// <summary>
        /// Setting it only stores the text; call RefreshDisplay to redraw.
        /// </summary>
        public string Numero
        {
            get { return this.gsNumero; }
            set { this.gsNumero = value; }
        }

        public int NDigit
        {
            get { return this.giNDigit; }
            set { this.giNDigit = value;}
        }
        #endregion
		public Display()
		{ 
			InitializeComponent();
		}

        #region Methods

        /// <summary>
        /// With NDigit 5 and "12.5", padding gives "  12.5". Digit1 shows 5, the point sets the
        /// flag, Digit2 shows the marked 2 and Digit3 shows 1. Digit4 and Digit5 show the blank
        /// image, and Digit6 to Digit10 stay hidden.
        /// </summary>
        public void RefreshDisplay()
        {
            // Set by a separator and used by the next box drawn, which holds the character to the
            // left of that separator.
            bool comma = false;
            PictureBox obj;
            byte bCtrl = 0;
            byte bCDigit = 0;
            string gsNum = "";

            // A null Numero, a negative PadLeft width, a length over 255 for Convert.ToByte or a
            // lookup past Digit10 each throw here and end the refresh in the empty catch.
            try
            {
                // Spengo tutte le immagini
                for (int jx = 0; jx < 10; jx++)
                {
                    // Searches only direct children, so the boxes must keep the names Digit1 to
                    // Digit10.
                    obj = (PictureBox)this.Controls.Find("Digit" + (jx + 1).ToString(), false)[0];

                    obj.Visible = false;
                }

                // Visualizzo il numero inserito

                // Se il numero non contiene nessun punto/virgola
                // Riempo la stringa di spazi a sinistra 
                if (gsNumero.IndexOf('.') == -1 && gsNumero.IndexOf(',') == -1)
                {
                    if (gsNumero.Length > 10)
                    {
                        gsNumero = gsNumero.Substring(0, 10);
                    }

                    // Spaces make unused positions draw the blank image rather than stay hidden.
                    gsNumero = gsNumero.PadLeft(giNDigit, ' ');

                }
                else
                {
                    if (gsNumero.Length > 11)
                    {
                        gsNumero = gsNumero.Substring(0, 10);
                    }

                    gsNumero = gsNumero.PadLeft(giNDigit + 1, ' ');
                }

                // Riempio le digit del display con il numero
                bCtrl = Convert.ToByte(gsNumero.Length);

                // Going backwards puts the last character in Digit1, the rightmost box.
                for (int jx = bCtrl - 1; jx >= 0; jx--)
                {
                    gsNum = gsNumero.Substring(jx, 1);

                    if (gsNum != "." && gsNum != ",")
                    {

                        obj = (PictureBox)this.Controls.Find("Digit" + (bCDigit + 1).ToString(), false)[0];

                        if (obj != null)
                        {
                            obj.Visible = true;
                            // A space ignores the flag, and the flag is cleared either way, so a
                            // separator right after a space leaves no mark.
                            obj.Image = CercaDigit(gsNum, comma);
                            comma = false;
                        }
                        bCDigit++;
                    }
                    else
                    {
                        // A separator as the first character leaves the flag set with no digit to
                        // mark.
                        comma = true;
                    }
                }
            }
            catch
            {
                ; 
            }

        }

        /// <summary>
        /// Each digit has a plain image at index 2×digit and a marked one just above it, so "7"
        /// with the flag gives 15, and a space gives 20 whatever the flag.
        /// </summary>
        private System.Drawing.Image CercaDigit(string digit, bool bcomma)
        {
            switch (digit)
            {
                case "0":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[0];
                        else
                            return this.imageList1.Images[1];
                    }
                case "1":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[2];
                        else
                            return this.imageList1.Images[3];
                    }
                case "2":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[4];
                        else
                            return this.imageList1.Images[5];
                    }
                case "3":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[6];
                        else
                            return this.imageList1.Images[7];
                    }
                case "4":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[8];
                        else
                            return this.imageList1.Images[9];
                    }
                case "5":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[10];
                        else
                            return this.imageList1.Images[11];
                    }
                case "6":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[12];
                        else
                            return this.imageList1.Images[13];
                    }
                case "7":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[14];
                        else
                            return this.imageList1.Images[15];
                    }
                case "8":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[16];
                        else
                            return this.imageList1.Images[17];
                    }
                case "9":
                    {
                        if (bcomma == false)
                            return this.imageList1.Images[18];
                        else
                            return this.imageList1.Images[19];
                    }
                case " ": return this.imageList1.Images[20];
                // Any other character, such as a minus sign, draws the plain zero image.
                default: return this.imageList1.Images[0];
            }
        }

        #endregion
    }
}
