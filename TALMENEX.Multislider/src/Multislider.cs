/*
 * Implements a vertical slider with several markers: up to six draggable markers sit beside a
 * scale image, and each has a numeric box and a red value label, with coloured bars filling the
 * gaps between markers. The host sets the properties and then calls Reload, which shows the first
 * NumeroIndici sets of controls, writes the scale labels and pushes the stored defaults through
 * the boxes. Dragging a marker runs MuoviCursore, which clamps the marker between its neighbours,
 * turns its pixel height into a value from 0 to MAX, writes the box and label, and resizes the
 * bars. Editing a box takes the reverse path through nud_ValueChanged. Controls are looked up by
 * name plus number, BoundNud keeps each box's limits at its neighbours' values, and the
 * ScorriIndice flag stops a drag from being echoed back through the box's ValueChanged handler.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace TALMENEX.Multislider
{
    public partial class Multislider : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The tooltip texts start empty, so Bar1_MouseEnter shows nothing for a bar until the host
        /// sets its M_SToolTip property. The flag starts cleared, so box edits move markers.
        /// </summary>
        public Multislider() : base()
        {
            ScorriIndice = false;
            SToolTip1 = "";
            SToolTip2 = "";
            SToolTip3 = "";
            SToolTip4 = "";
            SToolTip5 = "";
            SToolTip6 = "";
            SToolTip7 = "";

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Extra pixels subtracted from the pointer's screen Y during a drag, together with the sum
        /// TrovaOffset returns.
        /// </summary>
        private int Offset;

        /// <summary>
        /// Number of active markers. Markers, boxes and labels exist with numbers 1 to 6 and bars
        /// with 1 to 7, and the code looks up Bar(NumeroIndici+1). Any value above 6 makes a
        /// Controls.Find lookup return an empty array, and the [0] index then throws.
        /// </summary>
        private int NumeroIndici;

        /// <summary>
        /// Unit text that Reload copies into lblUM.
        /// </summary>
        private string UDM;

        /// <summary>
        /// Value at the top of the scale. Positions map linearly from 0 at the bottom of the travel
        /// to MAX at the top, and MAX is a divisor in ValorizzaIndice and nud_ValueChanged.
        /// </summary>
        private int MAX;

        /// <summary>
        /// Within this class MIN is only written into lblV1; the value mapping itself starts at 0.
        /// </summary>
        private int MIN;

        /// <summary>
        /// The stored defaults are read only by TrovaVal during Reload; the M_DefaultValue getters
        /// return the live box values instead.
        /// </summary>
        private double DefaultValue1;

        private double DefaultValue2;

        private double DefaultValue3;

        private double DefaultValue4;

        private double DefaultValue5;

        private double DefaultValue6;

        /// <summary>
        /// True while a drag is writing a box value. nud_ValueChanged skips its marker move while
        /// the flag is set and clears it on every call.
        /// </summary>
        private bool ScorriIndice;

        /// <summary>
        /// Bar colours, applied by Reload through TrovaColore; a change made afterwards shows only
        /// after the next Reload.
        /// </summary>
        private Color BarColor1;
        private Color BarColor2;
        private Color BarColor3;
        private Color BarColor4;
        private Color BarColor5;
        private Color BarColor6;
        private Color BarColor7;

        /// <summary>
        /// Tooltip texts run in reverse bar order: Bar1_MouseEnter shows SToolTip1 on Bar7,
        /// SToolTip2 on Bar6, and so on down to SToolTip7 on Bar1.
        /// </summary>
        private string SToolTip1;
        private string SToolTip2;
        private string SToolTip3;
        private string SToolTip4;
        private string SToolTip5;
        private string SToolTip6;
        private string SToolTip7;

        #region Property

        public string M_SToolTip1
        {
            get
            {
                return SToolTip1;
            }

            set
            {
                SToolTip1 = value;
            }
        }

        public string M_SToolTip2
        {
            get
            {
                return SToolTip2;
            }

            set
            {
                SToolTip2 = value;
            }
        }

        public string M_SToolTip3
        {
            get
            {
                return SToolTip3;
            }

            set
            {
                SToolTip3 = value;
            }
        }

        public string M_SToolTip4
        {
            get
            {
                return SToolTip4;
            }

            set
            {
                SToolTip4 = value;
            }
        }

        public string M_SToolTip5
        {
            get
            {
                return SToolTip5;
            }

            set
            {
                SToolTip5 = value;
            }
        }

        public string M_SToolTip6
        {
            get
            {
                return SToolTip6;
            }

            set
            {
                SToolTip6 = value;
            }
        }

        public string M_SToolTip7
        {
            get
            {
                return SToolTip7;
            }

            set
            {
                SToolTip7 = value;
            }
        }


        public Color M_BarColor1
        {
            get
            {
                return BarColor1;
            }

            set
            {
                BarColor1 = value;
            }
        }


        public Color M_BarColor2
        {
            get
            {
                return BarColor2;
            }

            set
            {
                BarColor2 = value;
            }
        }


        public Color M_BarColor3
        {
            get
            {
                return BarColor3;
            }

            set
            {
                BarColor3 = value;
            }
        }


        public Color M_BarColor4
        {
            get
            {
                return BarColor4;
            }

            set
            {
                BarColor4 = value;
            }
        }


        public Color M_BarColor5
        {
            get
            {
                return BarColor5;
            }

            set
            {
                BarColor5 = value;
            }
        }


        public Color M_BarColor6
        {
            get
            {
                return BarColor6;
            }

            set
            {
                BarColor6 = value;
            }
        }


        public Color M_BarColor7
        {
            get
            {
                return BarColor7;
            }

            set
            {
                BarColor7 = value;
            }
        }


        /// <summary>
        /// Read by Indice_MouseMove on every drag step, so a new value takes effect at once.
        /// </summary>
        public int M_Offset
        {
            get
            {
                return Offset;
            }

            set
            {
                Offset = value;
            }
        }

        /// <summary>
        /// The accessors are not symmetric. The setter only stores the default for the next Reload,
        /// while the getter returns nud1's current value, so reading right after setting gives the
        /// old box value until Reload runs.
        /// </summary>
        public double M_DefaultValue1
        {
            get
            {
                return Convert.ToDouble(nud1.Value);
            }

            set
            {
                DefaultValue1 = value;
            }
        }

        public double M_DefaultValue2
        {
            get
            {
                return Convert.ToDouble(nud2.Value);
            }

            set
            {
                DefaultValue2 = value;
            }
        }

        public double M_DefaultValue3
        {
            get
            {
                return Convert.ToDouble(nud3.Value);
            }

            set
            {
                DefaultValue3 = value;
            }
        }

        public double M_DefaultValue4
        {
            get
            {
                return Convert.ToDouble(nud4.Value);
            }

            set
            {
                DefaultValue4 = value;
            }
        }

        public double M_DefaultValue5
        {
            get
            {
                return Convert.ToDouble(nud5.Value);
            }

            set
            {
                DefaultValue5 = value;
            }
        }

        public double M_DefaultValue6
        {
            get
            {
                return Convert.ToDouble(nud6.Value);
            }

            set
            {
                DefaultValue6 = value;
            }
        }

        /// <summary>
        /// Read by Reload, BoundNud, LB and DimensionaBar; set it before calling Reload.
        /// </summary>
        public int M_NumeroIndici
        {
            get
            {
                return NumeroIndici;
            }

            set
            {
                NumeroIndici = value;
            }
        }

        public string M_UDM
        {
            get
            {
                return UDM;
            }

            set
            {
                UDM = value;
            }
        }

        public int M_MAX
        {
            get
            {
                return MAX;
            }

            set
            {
                MAX = value;
            }
        }

        public int M_MIN
        {
            get
            {
                return MIN;
            }

            set
            {
                MIN = value;
            }
        }

        #endregion

        #region UpBound

        /// <summary>
        /// Returns the smallest Y (highest on screen) the top edge of marker iIndice may take.
        /// Markers with higher numbers sit higher, so this is the Y of the marker numbered one
        /// above, or the top of the scale image for the topmost marker.
        /// </summary>
        private int LB(int iIndice)
        {
            PictureBox Indice;
            if (iIndice == NumeroIndici)
            {
                return PictureBox1.Top;
            }
            else
            {
                // Controls.Find searches all children by name; an empty result makes the [0] index
                // throw, so the next-numbered marker must exist.
                Indice = ((PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(checked(iIndice + 1)), true)[0]));
                return Indice.Location.Y;
            }
        }

        /// <summary>
        /// Returns the largest Y marker iIndice may take: the Y of the marker numbered one below,
        /// or for marker 1 the bottom of the scale minus the marker height, which keeps it inside
        /// the image. With the sizes from InitializeComponent (scale Top 33, Height 256, marker
        /// Height 9), UB(1) = 33 + 256 - 9 = 280.
        /// </summary>
        private int UB(int iIndice)
        {
            PictureBox Indice = ((PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(iIndice), true)[0]));
            if (iIndice == 1)
            {
                return checked(PictureBox1.Top + PictureBox1.Height - Indice.Height);
            }
            else
            {
                var Indice2 = ((PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(checked(iIndice - 1)), true)[0]));
                return Indice2.Location.Y;
            }
        }
        #endregion

        /// <summary>
        /// Sets each active box's Minimum and Maximum to its neighbours' current values, so boxes
        /// cannot be edited past one another. Example with MAX 100 and boxes 1 to 3 holding 10, 40
        /// and 70: nud1 gets 0..40, nud2 gets 10..70 and nud3 gets 40..100. The return value is
        /// always 0.
        /// </summary>
        private int BoundNud()
        {
            int i = 1;
            int lastNum;
            {
                lastNum = NumeroIndici;
                for (i = 1; i <= lastNum; i = checked(i + 1))
                {
                    var numericUpDown1 = (NumericUpDown)(this.Controls.Find("nud" + Conversions.ToString(i), true)[0]);
                    switch (i)
                    {
                        // Case 1 is tested before the NumeroIndici case. When only one marker is
                        // in use, case 1 therefore applies MAX as the upper limit itself.
                        case 1:
                            {
                                // The lowest box is floored at 0, matching the 0 at the bottom of
                                // the pixel mapping in Valore.
                                numericUpDown1.Minimum = (decimal)0.0d;
                                // This lookup of nud2 also runs when only one marker is active;
                                // nud2 is created in InitializeComponent, so it still succeeds.
                                var NUDSucc = (NumericUpDown)(this.Controls.Find("nud" + Conversions.ToString(checked(i + 1)), true)[0]);
                                numericUpDown1.Maximum = NumeroIndici == 1 ? (decimal)MAX : NUDSucc.Value;
                                break;
                            }
                        // When more than one marker is active, the topmost box gets MAX as its
                        // upper limit and the box below as its lower limit.
                        case var @case when @case == NumeroIndici:
                            {
                                numericUpDown1.Maximum = (decimal)MAX;
                                var NUDprec = (NumericUpDown)(this.Controls.Find("nud" + Conversions.ToString(checked(i - 1)), true)[0]);
                                numericUpDown1.Minimum = NUDprec.Value;
                                break;
                            }

                        default:
                            {
                                var NUDprec = (NumericUpDown)(this.Controls.Find("nud" + Conversions.ToString(checked(i - 1)), true)[0]);
                                var NUDSucc = (NumericUpDown)(this.Controls.Find("nud" + Conversions.ToString(checked(i + 1)), true)[0]);
                                numericUpDown1.Minimum = NUDprec.Value;
                                numericUpDown1.Maximum = NUDSucc.Value;
                                break;
                            }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Converts a marker's top Y into a value. The free travel is the scale height minus the
        /// marker height, and the value grows linearly as the marker rises. With Top 33, Height
        /// 256, marker 9 and MAX 100: Pos 280 gives 0, Pos 33 gives 100, and Pos 157 gives 100 ×
        /// 123 / 247 ≈ 49.8.
        /// </summary>
        private double Valore(int Pos, int IndexHeight)
        {
            return (double)MAX * ((double)(PictureBox1.Top + PictureBox1.Height - IndexHeight - Pos) / (double)(PictureBox1.Height - IndexHeight));
        }

        /// <summary>
        /// Adds up the Top of Obj and of every ancestor. The loop has no exit test: once Parent
        /// becomes null, reading its Top throws, and the catch ends the walk and returns the sum
        /// gathered so far. Each Top is measured within its parent's client area, so window borders
        /// or a caption are not in the sum.
        /// </summary>
        private int TrovaOffset(Control Obj)
        {
            Control Parent = Obj;
            int Offset = default;
            Offset = Offset + Obj.Top;
            try
            {
                while (true)
                {
                    Parent = Parent.Parent;
                    Offset = Offset + Parent.Top;
                }
            }
            catch (Exception ex)
            {
                // Records and then clears the VB error state for the swallowed exception.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            return Offset;
        }

        /// <summary>
        /// Resizes the two bars that touch marker iIndice. Bar(iIndice) runs from the marker down
        /// to the marker below or the bottom of the travel. Bar(iIndice+1) runs from the marker
        /// above, or the scale top, down to this marker. Each bar starts half a marker height below
        /// the edge it hangs from, so it lines up with marker centres, and X 77 lies within the
        /// scale image (X 68 to 127).
        /// </summary>
        private void DimensionaBar(int iIndice)
        {
            Panel Barra, BarSucc;
            PictureBox Indice, Indice2, Indice3;
            Point loc = default;
            switch (iIndice)
            {
                // The topmost case is tested first, so with a single marker, marker 1 takes this
                // branch: Bar2 fills from the scale top to the marker, and Bar1 runs from it down
                // to UB(1), the bottom of the travel.
                case var @case when @case == NumeroIndici:
                    {
                        Indice = (PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(iIndice), true)[0]);
                        Barra = (Panel)(this.Controls.Find("Bar" + Conversions.ToString(iIndice), true)[0]);
                        BarSucc = (Panel)(this.Controls.Find("Bar" + Conversions.ToString(checked(iIndice + 1)), true)[0]);
                        loc.X = 77;
                        loc.Y = checked(PictureBox1.Top + (Indice.Height / 2));
                        BarSucc.Location = loc;
                        // Example: scale Top 33 and marker at Y 133 give a bar 100 pixels tall
                        // starting at Y 37 (33 + 9/2 with integer division).
                        BarSucc.Height = checked(Indice.Location.Y - PictureBox1.Top);
                        loc.X = 77;
                        loc.Y = checked(Indice.Location.Y + (Indice.Height / 2));
                        Barra.Location = loc;
                        // UB gives the Y of the marker below, or the bottom of the travel when
                        // this is marker 1.
                        Barra.Height = checked(UB(iIndice) - Indice.Location.Y);
                        break;
                    }

                // Reached only when more than one marker is active, because a single marker
                // matches the branch above.
                case 1:
                    {
                        Indice = (PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(iIndice), true)[0]);
                        Indice2 = (PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(checked(iIndice + 1)), true)[0]);
                        Barra = (Panel)(this.Controls.Find("Bar" + Conversions.ToString(iIndice), true)[0]);
                        BarSucc = (Panel)(this.Controls.Find("Bar" + Conversions.ToString(checked(iIndice + 1)), true)[0]);
                        loc.X = 77;
                        loc.Y = checked(Indice.Location.Y + (Indice.Height / 2));
                        Barra.Location = loc;
                        // Spans from marker 1 down to the bottom of its travel, the same limit
                        // UB(1) returns.
                        Barra.Height = checked((PictureBox1.Top + PictureBox1.Height - Indice.Height) - Indice.Location.Y);
                        loc.X = 77;
                        loc.Y = checked(Indice2.Location.Y + (Indice.Height / 2));
                        BarSucc.Location = loc;
                        BarSucc.Height = checked(Indice.Location.Y - Indice2.Location.Y);
                        break;
                    }

                // Middle markers: Bar(iIndice) spans down to the marker below and Bar(iIndice+1)
                // up to the marker above. The heights are Y differences, so a bar is zero pixels
                // tall when two markers touch.
                default:
                    {
                        Indice = (PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(iIndice), true)[0]);
                        var IndicePrec = (PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(checked(iIndice - 1)), true)[0]);
                        Indice3 = (PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(checked(iIndice + 1)), true)[0]);
                        Barra = (Panel)(this.Controls.Find("Bar" + Conversions.ToString(iIndice), true)[0]);
                        BarSucc = (Panel)(this.Controls.Find("Bar" + Conversions.ToString(checked(iIndice + 1)), true)[0]);
                        loc.X = 77;
                        loc.Y = checked(Indice.Location.Y + (Indice.Height / 2));
                        Barra.Location = loc;
                        Barra.Height = checked(IndicePrec.Location.Y - Indice.Location.Y);
                        loc.X = 77;
                        loc.Y = checked(Indice3.Location.Y + (Indice.Height / 2));
                        BarSucc.Location = loc;
                        BarSucc.Height = checked(Indice.Location.Y - Indice3.Location.Y);
                        break;
                    }
            }
        }

        /// <summary>
        /// Shared move routine for both paths. It places the top of marker Indice at NewPosition
        /// clamped between its neighbours, converts the position into a value, updates the matching
        /// label and box, and resizes the bars. With bNud true (drag) it writes the computed value
        /// into the box. With false (box edit) it only copies the box's value to the label, since
        /// the box already holds it.
        /// </summary>
        private void MuoviCursore(PictureBox Indice, int NewPosition, bool bNud)
        {
            int i;
            Label txt;
            NumericUpDown nud;
            Point newPoint = default, newPoint3 = default;
            var matchTarget = NewPosition;

            // The marker number is the last character of the control name, so only single-digit
            // names such as Indice1 to Indice6 work; the label and box with the same digit are
            // then looked up.
            i = Conversions.ToInteger(Indice.Name.Substring(Strings.Len(Indice.Name) - 1));
            txt = (Label)(this.Controls.Find("Label" + Conversions.ToString(i), true)[0]);
            nud = (NumericUpDown)(this.Controls.Find("nud" + Conversions.ToString(i), true)[0]);

            // The marker sits flush against the right edge of the scale image, and its label one
            // marker width further right: X 127 and X 170 with the sizes from InitializeComponent.
            newPoint = new Point(checked(PictureBox1.Location.X + PictureBox1.Width), NewPosition);
            newPoint3 = new Point(checked(PictureBox1.Location.X + PictureBox1.Width + Indice.Width), NewPosition);

            double d;
            int u, b;

            // b is the highest allowed position (smallest Y) and u the lowest. Clamping between
            // them lets a dragged marker meet a neighbour but never pass it; for example, dragging
            // marker 2 above marker 3 at Y 150 stops it at Y 150.
            b = LB(i);
            u = UB(i);

            if (matchTarget < b)
            {
                newPoint.Y = b;
                newPoint3.Y = b;
            }
            else if (matchTarget > u)
            {
                newPoint.Y = u;
                newPoint3.Y = u;
            }
            else
            {
                newPoint.Y = NewPosition;
                newPoint3.Y = NewPosition;
            }
            Indice.Location = newPoint;

            // Formatting with "#.0" and parsing back rounds the value to one decimal, for example
            // 49.797 to 49.8, so the box receives the same figure the label shows.
            d = Conversions.ToDouble(Valore(newPoint.Y, Indice.Height).ToString("#.0"));

            if (bNud)
            {
                try
                {
                    txt.Text = d.ToString("#.0");
                    // Assigning a value outside nud.Minimum..nud.Maximum throws. The catch then
                    // clamps the value into the box's limits and shows that value instead.
                    nud.Value = (decimal)d;
                    // Recomputes every box's limits, so both neighbours are now bounded by the new
                    // value.
                    BoundNud();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    nud.Value = Math.Min(Math.Max((decimal)d, nud.Minimum), nud.Maximum);
                    txt.Text = nud.Value.ToString("#.0");
                    BoundNud();
                    ProjectData.ClearProjectError();
                }
            }
            else
            {
                // On a box edit the label just mirrors the value the box already holds, and the
                // box is not rewritten.
                txt.Text = nud.Value.ToString("#.0");
            }

            txt.Location = newPoint3;
            // Bars are resized after the marker has its final Y, because DimensionaBar reads
            // marker locations.
            DimensionaBar(i);
        }

        /// <summary>
        /// Rebuilds the control from the current properties; call it after setting NumeroIndici,
        /// MAX, MIN, UDM, colours and defaults, because none of them are applied earlier. It shows
        /// the active markers stacked at the bottom of the travel and writes the scale labels. It
        /// then feeds the stored defaults through the boxes, so nud_ValueChanged moves each marker
        /// into place.
        /// </summary>
        public void Reload()
        {
            Panel Bar;
            double d;
            // Indici 
            int i;

            PictureBox Indice;
            Label Etichetta;
            Point Pt = new Point(), Pt2 = new Point();
            // Start position for every marker: the right edge of the scale at the bottom of the
            // travel, the same Y as UB(1). Pt2 is the matching label position beside it.
            Pt.X = checked(PictureBox1.Location.X + PictureBox1.Width);
            Pt.Y = checked(PictureBox1.Top + PictureBox1.Height - Indice1.Height);
            Pt2.X = checked(PictureBox1.Location.X + PictureBox1.Width + Indice1.Width);
            Pt2.Y = checked(PictureBox1.Top + PictureBox1.Height - Indice1.Height);
            NumericUpDown Nud;
            {
                var lastNum = NumeroIndici;
                for (i = 1; i <= lastNum; i = checked(i + 1))
                {

                    Indice = (PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(i), true)[0]);
                    // Raises each marker above the scale image and bars that share Panel1, so it
                    // can be grabbed.
                    Indice.BringToFront();
                    Etichetta = (Label)(this.Controls.Find("Label" + Conversions.ToString(i), true)[0]);
                    Nud = ((NumericUpDown)(this.Controls.Find("nud" + Conversions.ToString(i), true)[0]));
                    Bar = (Panel)(this.Controls.Find("Bar" + Conversions.ToString(i), true)[0]);
                    Bar.BackColor = TrovaColore(i);
                    Indice.Visible = true;
                    Etichetta.Visible = true;
                    Nud.Visible = true;
                    Bar.Visible = true;
                    Indice.Location = Pt;
                    Etichetta.Location = Pt2;
                }
                // There is one more bar than markers: Bar(NumeroIndici+1) fills the space above
                // the top marker.
                Bar = (Panel)(this.Controls.Find("Bar" + Conversions.ToString(checked(NumeroIndici + 1)), true)[0]);
                Bar.BackColor = TrovaColore(checked(NumeroIndici + 1));
                Bar.Visible = true;
                lblUM.Text = UDM;
                lblV1.Text = Conversions.ToString(MIN);
                lblV9.Text = Conversions.ToString(MAX);
                // The scale labels split 0..MAX into eighths: lblV2 to lblV8 show MAX/8 × 1 to 7,
                // so MAX 80 gives 10.0, 20.0 and so on up to 70.0. lblV1 shows MIN and lblV9 shows
                // MAX as whole numbers.
                d = (double)MAX / 8.0d;
                lblV2.Text = (d).ToString("#.0");
                lblV3.Text = (d * 2.0d).ToString("#.0");
                lblV4.Text = (d * 3.0d).ToString("#.0");
                lblV5.Text = (d * 4.0d).ToString("#.0");
                lblV6.Text = (d * 5.0d).ToString("#.0");
                lblV7.Text = (d * 6.0d).ToString("#.0");
                lblV8.Text = (d * 7.0d).ToString("#.0");
                // Sets the limits, taken from the boxes' present values, that the loop below
                // writes against.
                BoundNud();
                {
                    // Boxes are processed from nud(NumeroIndici) down to nud1. A box's Maximum is
                    // the value of the box above, and nud_ValueChanged calls BoundNud after each
                    // move, so the box above must already hold its new value or the lower box
                    // stays capped at the old one. Markers are clamped the same way, by the marker
                    // above, which has already moved.
                    var lastNum1 = checked(NumeroIndici - 1);
                    for (int iNud = 0; iNud <= lastNum1; iNud = checked(iNud + 1))
                    {
                        Nud = ((NumericUpDown)(this.Controls.Find("nud" + Conversions.ToString(checked(NumeroIndici - iNud)), true)[0]));
                        // When Minimum and Maximum differ this always changes the value, so
                        // ValueChanged fires and the marker is repositioned even if the default
                        // equals the box's previous value.
                        if (Decimal.Compare(Nud.Value, Nud.Minimum) != 0)
                        {
                            Nud.Value = Nud.Minimum;
                        }
                        else
                        {
                            Nud.Value = Nud.Maximum;
                        }
                        try
                        {
                            // A default outside the box's current limits makes this assignment
                            // throw. The catch swallows it, and the box keeps the Minimum or
                            // Maximum value set just above.
                            Nud.Value = (decimal)TrovaVal(checked(iNud + 1));
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps 1 to 6 to the stored defaults; any other number gives 0.
        /// </summary>
        private double TrovaVal(int i)
        {
            switch (i)
            {
                case 1:
                    {
                        return DefaultValue1;
                    }

                case 2:
                    {
                        return DefaultValue2;
                    }

                case 3:
                    {
                        return DefaultValue3;
                    }

                case 4:
                    {
                        return DefaultValue4;
                    }

                case 5:
                    {
                        return DefaultValue5;
                    }

                case 6:
                    {
                        return DefaultValue6;
                    }
            }

            return default;
        }

        /// <summary>
        /// Maps 1 to 7 to the bar colours; any other number gives the default Color value.
        /// </summary>
        private Color TrovaColore(int i)
        {
            switch (i)
            {
                case 1:
                    {
                        return BarColor1;
                    }

                case 2:
                    {
                        return BarColor2;
                    }

                case 3:
                    {
                        return BarColor3;
                    }

                case 4:
                    {
                        return BarColor4;
                    }

                case 5:
                    {
                        return BarColor5;
                    }

                case 6:
                    {
                        return BarColor6;
                    }

                case 7:
                    {
                        return BarColor7;
                    }
            }

            return default;
        }

        /// <summary>
        /// Runs on every mouse move over a marker but acts only while the left button is held, so a
        /// drag produces a stream of MuoviCursore calls.
        /// </summary>
        private void Indice_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Set before MuoviCursore writes nud.Value. The resulting nud_ValueChanged then
                // sees the flag and does not move the marker a second time from the rounded value.
                // The flag is cleared again after the call.
                ScorriIndice = true;
                // Control.MousePosition is in screen coordinates. Subtracting the summed Tops and
                // Offset turns it into a Y within Panel1, which sits at 0,0 of this control, and
                // that Y becomes the marker's new top edge.
                int OFF = TrovaOffset(this);
                Multislider M = this;
                M.MuoviCursore((PictureBox)sender, checked(Control.MousePosition.Y - (OFF + Offset)), true);
                ScorriIndice = false;
            }
        }

        /// <summary>
        /// The inverse of Valore: value × (scale height − marker height) / MAX is the number of
        /// pixels above the bottom of the travel. With Height 256, marker 9, MAX 100 and value 50,
        /// that is 50 × 247 / 100 = 123.5, so m = 280 − 123.5 = 156.5, which Math.Round turns into
        /// 156 because halves go to the even number. The box is not written.
        /// </summary>
        private void ValorizzaIndice(int iIndice, double value)
        {
            double val;
            PictureBox Indice = ((PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(iIndice), true)[0]));
            val = value * (PictureBox1.Height - Indice.Height) / MAX;

            double m = (PictureBox1.Top + PictureBox1.Height - Indice.Height) - (val);

            MuoviCursore(Indice, (int)Math.Round(m), false);
        }

        /// <summary>
        /// Handles edits to any box. Unless a drag is writing the value, it converts the box value
        /// into a pixel position, moves the marker without writing back into the box, and refreshes
        /// all limits.
        /// </summary>
        private void nud_ValueChanged(object sender, EventArgs e)
        {
            double val;
            if (ScorriIndice == false)
            {
                // Late-bound form of taking the last character of the sender's Name as an integer;
                // as in MuoviCursore, only single-digit names work.
                int index = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, "Name", new object[0], null, null, null), null, "Substring", new object[] { Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(sender, null, "Name", new object[0], null, null, null), null, "Length", new object[0], null, null, null), 1) }, null, null, null));
                var Indice = ((PictureBox)(this.Controls.Find("Indice" + Conversions.ToString(index), true)[0]));
                // value × (scale height − marker height) / MAX, in pixels above the bottom of the
                // travel; MAX must be non-zero.
                val = Conversions.ToDouble(Operators.DivideObject(Operators.MultiplyObject(NewLateBinding.LateGet(sender, null, "value", new object[0], null, null, null), checked(PictureBox1.Height - Indice.Height)), MAX));
                double m = (PictureBox1.Top + PictureBox1.Height - Indice.Height) - (val);
                MuoviCursore(Indice, (int)Math.Round(m), false);
                BoundNud();
            }
            // Cleared on both paths, so a flag set by one drag step suppresses at most one move.
            ScorriIndice = false;
        }

        /// <summary>
        /// Shared MouseEnter handler for all seven bars. It matches the bar by upper-cased name and
        /// shows that bar's tooltip only when the text is non-null and not blank after trimming.
        /// </summary>
        private void Bar1_MouseEnter(object sender, EventArgs e)
        {
            Panel Bar;
            Bar = (Panel)sender;

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR7", false) == 0)
            {
                if (Information.IsNothing(SToolTip1) == false)
                {
                    if (Operators.CompareString(Conversions.ToString(SToolTip1).Trim(), "", false) != 0)
                    {
                        // Hiding first restarts the tip, so it displays again each time the
                        // pointer enters the bar.
                        this.ToolTip1.Hide(Bar7);
                        this.ToolTip1.Show(SToolTip1, Bar7);
                    }
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR6", false) == 0)
            {
                if (Information.IsNothing(SToolTip2) == false)
                {
                    if (Operators.CompareString(Conversions.ToString(SToolTip2).Trim(), "", false) != 0)
                    {
                        this.ToolTip1.Hide(Bar6);
                        this.ToolTip1.Show(SToolTip2, Bar6);
                    }
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR5", false) == 0)
            {
                if (Information.IsNothing(SToolTip3) == false)
                {
                    if (Operators.CompareString(Conversions.ToString(SToolTip3).Trim(), "", false) != 0)
                    {
                        this.ToolTip1.Hide(Bar5);
                        this.ToolTip1.Show(SToolTip3, Bar5);
                    }
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR4", false) == 0)
            {
                if (Information.IsNothing(SToolTip4) == false)
                {
                    if (Operators.CompareString(Conversions.ToString(SToolTip4).Trim(), "", false) != 0)
                    {
                        this.ToolTip1.Hide(Bar4);
                        this.ToolTip1.Show(SToolTip4, Bar4);
                    }
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR3", false) == 0)
            {
                if (Information.IsNothing(SToolTip5) == false)
                {
                    if (Operators.CompareString(Conversions.ToString(SToolTip5).Trim(), "", false) != 0)
                    {
                        this.ToolTip1.Hide(Bar3);
                        this.ToolTip1.Show(SToolTip5, Bar3);
                    }
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR2", false) == 0)
            {
                if (Information.IsNothing(SToolTip6) == false)
                {
                    if (Operators.CompareString(Conversions.ToString(SToolTip6).Trim(), "", false) != 0)
                    {
                        this.ToolTip1.Hide(Bar2);
                        this.ToolTip1.Show(SToolTip6, Bar2);
                    }
                }
            }

            if (Operators.CompareString(Bar.Name.ToUpper(), "BAR1", false) == 0)
            {
                if (Information.IsNothing(SToolTip7) == false)
                {
                    if (Operators.CompareString(Conversions.ToString(SToolTip7).Trim(), "", false) != 0)
                    {
                        this.ToolTip1.Hide(Bar1);
                        this.ToolTip1.Show(SToolTip7, Bar1);
                    }
                }
            }
        }
    }
}
