/*
 * Draws a horizontal gauge on a 241-pixel track that starts at x = lOffset: nine scale labels,
 * three coloured zones and a movable cursor with its value. The scale is always symmetric, because
 * every refresh resets MIN to -MAX, and every label shows a magnitude without sign. Callers set
 * pMAX, the thresholds, the unit and the colour strings, then call RefreshLinear to lay out the
 * labels and zones, and RefreshValue for each new reading to place the cursor; NascondiCursore
 * hides the cursor again. Both refresh methods use the same pixels-per-unit factor, so the zones
 * and the cursor line up.
 */
using System;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using System.Drawing;

namespace Talmenex.Linear
{
    /// <summary>
    /// User Control personalizzata di una barra lineare LV
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// MAX is the top of the scale; MIN is derived from it as -MAX on construction, on load and
        /// on every refresh, so a value written through pMIN lasts only until the next refresh.
        /// </summary>
        int MAX;
        int MIN;
        /// <summary>
        /// Zone boundaries are counted in units from the left end of the scale (MIN), not from
        /// zero: with MAX = 100, SOGLIA = 100 puts the first boundary in the middle, at value 0.
        /// </summary>
        int SOGLIA;
        int SOGLIA1;
        private string UDM = "nn";
        //gradazione barra
        private string COLOR_I_1 = "";
        private string COLOR_F_1 = "";
        private string COLOR_I_2 = "";
        private string COLOR_F_2 = "";
        private string COLOR_I_3 = "";
        private string COLOR_F_3 = "";

        /// <summary>
        /// Left x of the track, the same as PictureBox1's left edge; the track's 241-pixel width is
        /// the figure used in every scale and zone computation below.
        /// </summary>
        int lOffset = 12;

        public UserControl1()
        {
            // MAX is still zero here, so MIN also starts at zero.
            MIN = MAX * -1;
            InitializeComponent();
        }

        private void UserControl1_Load(object sender, EventArgs e)
        {
            MIN = MAX * -1;
            this.Refresh();
        }
        /// <summary>
        /// Disegna la barra senza la posizione dell cursore (metodo da chiamare per ogni modifica dei dati MAX,MIN o THRESHOLD)
        /// </summary>
        public void RefreshLinear()
        {
            MIN = MAX * -1;
            string[] flds;
            double g;
            double dTot;
            Point UGB1_location;
            Point UGB2_location;
            Point UGB3_location;

            if (MAX > 0)
            {
                g = 0;
                lblUM.Text = UDM;
                lblV9.Text = MAX.ToString();
                if (MIN >= 0)
                {
                    g = Convert.ToDouble(MAX + MIN) / Convert.ToDouble(8);
                    lblV1.Text = MIN.ToString();
                }
                else
                {
                    // MIN is -MAX whenever MAX > 0, so this branch is the one that runs: g is a
                    // quarter of MAX, giving eight equal steps across 2*MAX; with MAX = 100, g =
                    // 25.
                    g = Convert.ToDouble(MAX - MIN) / Convert.ToDouble(8);
                    lblV1.Text = (MIN * -1).ToString();
                }

                // Each label shows the magnitude of MIN + g*k, rounded up: with MAX = 100, lblV2
                // to lblV4 read 75, 50, 25 and lblV6 to lblV8 read 25, 50, 75; with MAX = 10,
                // lblV2 reads ceil(7.5) = 8.
                if (MIN + g > 0)
                    lblV2.Text = Math.Ceiling((MIN + g)).ToString("");
                else
                    lblV2.Text = Math.Ceiling((MIN + g) * -1).ToString("");

                if (MIN + (g * 2) > 0)
                    lblV3.Text = Math.Ceiling((MIN + (g * 2))).ToString("");
                else
                    lblV3.Text = Math.Ceiling((MIN + (g * 2)) * -1).ToString("");

                if (MIN + (g * 3) > 0)
                    lblV4.Text = Math.Ceiling((MIN + (g * 3))).ToString("");
                else
                    lblV4.Text = Math.Ceiling((MIN + (g * 3)) * -1).ToString("");

                if (MIN + (g * 4) > 0)
                    lblV5.Text = Math.Ceiling((MIN + (g * 4))).ToString("");
                else
                    lblV5.Text = Math.Ceiling((MIN + (g * 4)) * -1).ToString("");

                if (MIN + (g * 5) > 0)
                    lblV6.Text = Math.Ceiling((MIN + (g * 5))).ToString("");
                else
                    lblV6.Text = Math.Ceiling((MIN + (g * 5)) * -1).ToString("");

                if (MIN + (g * 6) > 0)
                    lblV7.Text = Math.Ceiling((MIN + (g * 6))).ToString("");
                else
                    lblV7.Text = Math.Ceiling((MIN + (g * 6)) * -1).ToString("");

                if (MIN + (g * 7) > 0)
                    lblV8.Text = Math.Ceiling((MIN + (g * 7))).ToString("");
                else
                    lblV8.Text = Math.Ceiling((MIN + (g * 7)) * -1).ToString("");



                // Pixels per unit over the whole 2*MAX span: MAX = 100 gives 241 / 200 = 1.205.
                dTot = 0;
                //calcolo delle lunghezza della barra
                if (MIN >= 0)
                    dTot = Convert.ToDouble(241) / Convert.ToDouble(MAX);
                else
                    dTot = Convert.ToDouble(241) / Convert.ToDouble(MAX - MIN);


                UGB1_location = new Point(lOffset, 0);
                UGB1.Location = UGB1_location;

                // The first zone runs from the left end up to SOGLIA; SOGLIA = 50 with MAX = 100
                // gives ceil(60.25) = 61 pixels.
                UGB1.Width = Convert.ToInt32(Math.Ceiling(dTot * SOGLIA));
                // Colour strings use the form "R;G;B". Anything that does not split into exactly
                // three parts, such as the default empty string, leaves the designer colour in
                // place. Parts that are not integers make Convert.ToInt32 throw, and values
                // outside 0 to 255 make Color.FromArgb throw.
                flds = COLOR_I_1.Split(';');
                if (flds.Length == 3)
                    UGB1.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(flds[0]), Convert.ToInt32(flds[1]), Convert.ToInt32(flds[2]));
                flds = COLOR_F_1.Split(';');
                if (flds.Length == 3)
                    UGB1.Appearance.BackColor2 = Color.FromArgb(Convert.ToInt32(flds[0]), Convert.ToInt32(flds[1]), Convert.ToInt32(flds[2]));

                // Each zone starts where the one before it ends; SOGLIA1 = 150 gives ceil(120.5) =
                // 121 pixels, starting at x = 73.
                UGB2_location = new Point(UGB1_location.X + UGB1.Width, 0);
                UGB2.Location = UGB2_location;
                UGB2.Width = Convert.ToInt32(Math.Ceiling(dTot * (SOGLIA1 - SOGLIA)));
                flds = COLOR_I_2.Split(';');
                if (flds.Length == 3)
                    UGB2.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(flds[0]), Convert.ToInt32(flds[1]), Convert.ToInt32(flds[2]));
                flds = COLOR_F_2.Split(';');
                if (flds.Length == 3)
                    UGB2.Appearance.BackColor2 = Color.FromArgb(Convert.ToInt32(flds[0]), Convert.ToInt32(flds[1]), Convert.ToInt32(flds[2]));

                UGB3_location = new Point(UGB2_location.X + UGB2.Width, 0);
                UGB3.Location = UGB3_location;
                // The last zone takes what remains of the 241 pixels, so the rounding up of the
                // first two widths is absorbed here: 241 - (61 + 121) = 59.
                UGB3.Width = 241 - (UGB1.Width + UGB2.Width);
                flds = COLOR_I_3.Split(';');
                if (flds.Length == 3)
                    UGB3.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(flds[0]), Convert.ToInt32(flds[1]), Convert.ToInt32(flds[2]));
                flds = COLOR_F_3.Split(';');
                if (flds.Length == 3)
                    UGB3.Appearance.BackColor2 = Color.FromArgb(Convert.ToInt32(flds[0]), Convert.ToInt32(flds[1]), Convert.ToInt32(flds[2]));

            }
        }
        /// <summary>
        /// Disegna la barra (metodo da chiamare per ogni modifica del valore corrente)
        /// </summary>
        public void RefreshValue(double Valore)
        {
            // MAX has to be positive: with MAX at zero the reading is clamped to 0, the factor
            // below is infinite, zero times infinity is NaN, and Convert.ToInt32 throws.
            MIN = MAX * -1;
            string strvalore;
            double dTot;
            Point pbIndice_location;
            Point lblValue_location;

            //controllo overflow
            if (Valore > MAX)
                Valore = MAX;
            if (Valore < MIN)
                Valore = MIN;

            // The label shows the magnitude of the clamped reading, taken before the shift below,
            // in the same unsigned form as the scale labels.
            strvalore = "";
            if (Valore < 0)
                strvalore = (Valore * -1).ToString();
            else
                strvalore = Valore.ToString();

            dTot = 0;

            //calcolo delle lunghezza della barra
            if (MIN >= 0)
                dTot = Convert.ToDouble(241) / Convert.ToDouble(MAX);
            else
                dTot = Convert.ToDouble(241) / Convert.ToDouble(MAX - MIN);

            // Shifts the reading so it counts from the left end of the track: adding MAX maps
            // -MAX..MAX onto 0..2*MAX.
            Valore = (MIN * -1) + Valore;

            // With MAX = 100 and a reading of -40, the shifted value is 60 and ceil(1.205 * 60) =
            // 73, so the 2-pixel-wide cursor goes to x = 84 and the value label to x = 80, below
            // the scale at y = 72.
            pbIndice_location = new Point(Convert.ToInt32(Math.Ceiling(dTot * Valore)) + lOffset - 1, 0);

            pbIndice.Visible = true;
            pbIndice.Location = pbIndice_location;

            lblValue_location = new Point(Convert.ToInt32(Math.Ceiling(dTot * Valore)) + lOffset - 5, 72);
            lblValue.Visible = true;
            lblValue.Location = lblValue_location;
            lblValue.Text = strvalore;
            // Keeps the value label drawn above any other control in panel3 it overlaps, such as
            // the cursor image.
            lblValue.BringToFront();

        }

        /// <summary>
        /// Hides both the cursor and its value; the next RefreshValue shows them again.
        /// </summary>
        public void NascondiCursore()
        {
            pbIndice.Visible = false;
            lblValue.Visible = false;
        }



        /// <summary>
        /// Lower end of the scale as the pages set it; RefreshLinear keeps the scale symmetric (MIN = -MAX).
        /// </summary>
        public int pMIN
        {
            get { return MIN; }
            set { MIN = value; }
        }
        /// <summary>
        /// Whether the pages want the reference marker shown; the bar draws none, so the value is only kept.
        /// </summary>
        public bool bShow_RIF { get; set; }

        /// <summary>
        /// Reference value of the sensor's setting (the terminal page's ShowRIF); kept with the
        /// marker flag, as the bar draws no marker.
        /// </summary>
        public double pRIF { get; private set; }

        public void ShowRIF(double riferimento)
        {
            pRIF = riferimento;
            bShow_RIF = true;
        }

        /// <summary>
        /// Unit text that RefreshLinear copies into lblUM.
        /// </summary>
        public string pUDM
        {
            get { return UDM; }
            set { UDM = value; }
        }
        /// <summary>
        /// Setting MAX alone changes nothing on screen until RefreshLinear runs, while RefreshValue
        /// picks up the new value on its next call.
        /// </summary>
        public int pMAX
        {
            get { return MAX; }
            set { MAX = value; }
        }
        /// <summary>
        /// Read only by RefreshLinear; the middle zone's width is the scaled difference SOGLIA1 -
        /// SOGLIA.
        /// </summary>
        public int pSOGLIE
        {
            get { return SOGLIA; }
            set { SOGLIA = value; }
        }
        public int pSOGLIE1
        {
            get { return SOGLIA1; }
            set { SOGLIA1 = value; }
        }
        public string pColor_I_1
        {
            get { return COLOR_I_1; }
            set { COLOR_I_1 = value; }
        }
        public string pColor_F_1
        {
            get { return COLOR_F_1; }
            set { COLOR_F_1 = value; }
        }
        public string pColor_I_2
        {
            get { return COLOR_I_2; }
            set { COLOR_I_2 = value; }
        }
        public string pColor_F_2
        {
            get { return COLOR_F_2; }
            set { COLOR_F_2 = value; }
        }
        public string pColor_I_3
        {
            get { return COLOR_I_3; }
            set { COLOR_I_3 = value; }
        }
        public string pColor_F_3
        {
            get { return COLOR_F_3; }
            set { COLOR_F_3 = value; }
        }
    }
}
