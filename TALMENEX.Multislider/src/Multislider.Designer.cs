using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace TALMENEX.Multislider
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Multislider : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PictureBox _Indice1;
        private System.Windows.Forms.PictureBox _Indice2;
        private System.Windows.Forms.PictureBox _Indice3;
        private System.Windows.Forms.PictureBox _Indice4;
        private System.Windows.Forms.PictureBox _Indice5;
        private System.Windows.Forms.PictureBox _Indice6;
        private System.Windows.Forms.Panel _Bar1;
        private System.Windows.Forms.Panel _Bar2;
        private System.Windows.Forms.Panel _Bar3;
        private System.Windows.Forms.Panel _Bar4;
        private System.Windows.Forms.Panel _Bar5;
        private System.Windows.Forms.Panel _Bar6;
        private System.Windows.Forms.Panel _Bar7;
        private System.Windows.Forms.NumericUpDown _nud1;
        private System.Windows.Forms.NumericUpDown _nud2;
        private System.Windows.Forms.NumericUpDown _nud3;
        private System.Windows.Forms.NumericUpDown _nud4;
        private System.Windows.Forms.NumericUpDown _nud5;
        private System.Windows.Forms.NumericUpDown _nud6;

        internal virtual System.Windows.Forms.Panel Panel1 { get; set; }

        internal virtual System.Windows.Forms.Label lblV9 { get; set; }

        internal virtual System.Windows.Forms.Label lblV8 { get; set; }

        internal virtual System.Windows.Forms.Label lblV7 { get; set; }

        internal virtual System.Windows.Forms.Label lblV5 { get; set; }

        internal virtual System.Windows.Forms.Label lblV4 { get; set; }

        internal virtual System.Windows.Forms.Label lblV3 { get; set; }

        internal virtual System.Windows.Forms.Label lblV2 { get; set; }

        internal virtual System.Windows.Forms.Label lblV6 { get; set; }

        internal virtual System.Windows.Forms.Label lblV1 { get; set; }

        internal virtual System.Windows.Forms.Label lblUM { get; set; }

        internal virtual System.Windows.Forms.Label Label4 { get; set; }

        internal virtual System.Windows.Forms.Label Label3 { get; set; }

        internal virtual System.Windows.Forms.Label Label2 { get; set; }

        internal virtual System.Windows.Forms.Label Label1 { get; set; }

        internal virtual System.Windows.Forms.PictureBox Indice4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Indice4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Indice4 is not null)
                {
                    _Indice4.MouseMove -= Indice_MouseMove;
                }

                _Indice4 = value;
                if (_Indice4 is not null)
                {
                    _Indice4.MouseMove += Indice_MouseMove;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox Indice3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Indice3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Indice3 is not null)
                {
                    _Indice3.MouseMove -= Indice_MouseMove;
                }

                _Indice3 = value;
                if (_Indice3 is not null)
                {
                    _Indice3.MouseMove += Indice_MouseMove;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox Indice2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Indice2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Indice2 is not null)
                {
                    _Indice2.MouseMove -= Indice_MouseMove;
                }

                _Indice2 = value;
                if (_Indice2 is not null)
                {
                    _Indice2.MouseMove += Indice_MouseMove;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox Indice1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Indice1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Indice1 is not null)
                {
                    _Indice1.MouseMove -= Indice_MouseMove;
                }

                _Indice1 = value;
                if (_Indice1 is not null)
                {
                    _Indice1.MouseMove += Indice_MouseMove;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox PictureBox1 { get; set; }

        internal virtual System.Windows.Forms.Panel Bar1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Bar1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Bar1 is not null)
                {
                    _Bar1.MouseEnter -= Bar1_MouseEnter;
                }

                _Bar1 = value;
                if (_Bar1 is not null)
                {
                    _Bar1.MouseEnter += Bar1_MouseEnter;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Bar4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Bar4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Bar4 is not null)
                {
                    _Bar4.MouseEnter -= Bar1_MouseEnter;
                }

                _Bar4 = value;
                if (_Bar4 is not null)
                {
                    _Bar4.MouseEnter += Bar1_MouseEnter;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Bar3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Bar3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Bar3 is not null)
                {
                    _Bar3.MouseEnter -= Bar1_MouseEnter;
                }

                _Bar3 = value;
                if (_Bar3 is not null)
                {
                    _Bar3.MouseEnter += Bar1_MouseEnter;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Bar2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Bar2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Bar2 is not null)
                {
                    _Bar2.MouseEnter -= Bar1_MouseEnter;
                }

                _Bar2 = value;
                if (_Bar2 is not null)
                {
                    _Bar2.MouseEnter += Bar1_MouseEnter;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Bar5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Bar5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Bar5 is not null)
                {
                    _Bar5.MouseEnter -= Bar1_MouseEnter;
                }

                _Bar5 = value;
                if (_Bar5 is not null)
                {
                    _Bar5.MouseEnter += Bar1_MouseEnter;
                }
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown nud4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _nud4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_nud4 is not null)
                {
                    _nud4.ValueChanged -= nud_ValueChanged;
                }

                _nud4 = value;
                if (_nud4 is not null)
                {
                    _nud4.ValueChanged += nud_ValueChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown nud3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _nud3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_nud3 is not null)
                {
                    _nud3.ValueChanged -= nud_ValueChanged;
                }

                _nud3 = value;
                if (_nud3 is not null)
                {
                    _nud3.ValueChanged += nud_ValueChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown nud2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _nud2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_nud2 is not null)
                {
                    _nud2.ValueChanged -= nud_ValueChanged;
                }

                _nud2 = value;
                if (_nud2 is not null)
                {
                    _nud2.ValueChanged += nud_ValueChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown nud1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _nud1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_nud1 is not null)
                {
                    _nud1.ValueChanged -= nud_ValueChanged;
                }

                _nud1 = value;
                if (_nud1 is not null)
                {
                    _nud1.ValueChanged += nud_ValueChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox Indice6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Indice6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Indice6 is not null)
                {
                    _Indice6.MouseMove -= Indice_MouseMove;
                }

                _Indice6 = value;
                if (_Indice6 is not null)
                {
                    _Indice6.MouseMove += Indice_MouseMove;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox Indice5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Indice5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Indice5 is not null)
                {
                    _Indice5.MouseMove -= Indice_MouseMove;
                }

                _Indice5 = value;
                if (_Indice5 is not null)
                {
                    _Indice5.MouseMove += Indice_MouseMove;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label5 { get; set; }

        internal virtual System.Windows.Forms.Panel Bar7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Bar7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Bar7 is not null)
                {
                    _Bar7.MouseEnter -= Bar1_MouseEnter;
                }

                _Bar7 = value;
                if (_Bar7 is not null)
                {
                    _Bar7.MouseEnter += Bar1_MouseEnter;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Bar6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Bar6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_Bar6 is not null)
                {
                    _Bar6.MouseEnter -= Bar1_MouseEnter;
                }

                _Bar6 = value;
                if (_Bar6 is not null)
                {
                    _Bar6.MouseEnter += Bar1_MouseEnter;
                }
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown nud5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _nud5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_nud5 is not null)
                {
                    _nud5.ValueChanged -= nud_ValueChanged;
                }

                _nud5 = value;
                if (_nud5 is not null)
                {
                    _nud5.ValueChanged += nud_ValueChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown nud6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _nud6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_nud6 is not null)
                {
                    _nud6.ValueChanged -= nud_ValueChanged;
                }

                _nud6 = value;
                if (_nud6 is not null)
                {
                    _nud6.ValueChanged += nud_ValueChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label6 { get; set; }

        internal virtual System.Windows.Forms.ToolTip ToolTip1 { get; set; }


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Multislider));
            Panel1 = new System.Windows.Forms.Panel();
            Indice6 = new System.Windows.Forms.PictureBox();
            Indice5 = new System.Windows.Forms.PictureBox();
            Indice4 = new System.Windows.Forms.PictureBox();
            Indice3 = new System.Windows.Forms.PictureBox();
            Indice2 = new System.Windows.Forms.PictureBox();
            Label6 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            Bar7 = new System.Windows.Forms.Panel();
            Bar6 = new System.Windows.Forms.Panel();
            nud5 = new System.Windows.Forms.NumericUpDown();
            nud6 = new System.Windows.Forms.NumericUpDown();
            nud4 = new System.Windows.Forms.NumericUpDown();
            nud3 = new System.Windows.Forms.NumericUpDown();
            nud2 = new System.Windows.Forms.NumericUpDown();
            nud1 = new System.Windows.Forms.NumericUpDown();
            Bar2 = new System.Windows.Forms.Panel();
            Bar5 = new System.Windows.Forms.Panel();
            Bar4 = new System.Windows.Forms.Panel();
            Bar3 = new System.Windows.Forms.Panel();
            Bar1 = new System.Windows.Forms.Panel();
            lblV9 = new System.Windows.Forms.Label();
            lblV8 = new System.Windows.Forms.Label();
            lblV7 = new System.Windows.Forms.Label();
            lblV5 = new System.Windows.Forms.Label();
            lblV4 = new System.Windows.Forms.Label();
            lblV3 = new System.Windows.Forms.Label();
            lblV2 = new System.Windows.Forms.Label();
            lblV6 = new System.Windows.Forms.Label();
            lblV1 = new System.Windows.Forms.Label();
            lblUM = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            Indice1 = new System.Windows.Forms.PictureBox();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Indice6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Indice5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Indice4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Indice3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Indice2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Indice1).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.AllowDrop = true;
            Panel1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            Panel1.Controls.Add(Indice6);
            Panel1.Controls.Add(Indice5);
            Panel1.Controls.Add(Indice4);
            Panel1.Controls.Add(Indice3);
            Panel1.Controls.Add(Indice2);
            Panel1.Controls.Add(Label6);
            Panel1.Controls.Add(Label5);
            Panel1.Controls.Add(Bar7);
            Panel1.Controls.Add(Bar6);
            Panel1.Controls.Add(nud5);
            Panel1.Controls.Add(nud6);
            Panel1.Controls.Add(nud4);
            Panel1.Controls.Add(nud3);
            Panel1.Controls.Add(nud2);
            Panel1.Controls.Add(nud1);
            Panel1.Controls.Add(Bar2);
            Panel1.Controls.Add(Bar5);
            Panel1.Controls.Add(Bar4);
            Panel1.Controls.Add(Bar3);
            Panel1.Controls.Add(Bar1);
            Panel1.Controls.Add(lblV9);
            Panel1.Controls.Add(lblV8);
            Panel1.Controls.Add(lblV7);
            Panel1.Controls.Add(lblV5);
            Panel1.Controls.Add(lblV4);
            Panel1.Controls.Add(lblV3);
            Panel1.Controls.Add(lblV2);
            Panel1.Controls.Add(lblV6);
            Panel1.Controls.Add(lblV1);
            Panel1.Controls.Add(lblUM);
            Panel1.Controls.Add(Label4);
            Panel1.Controls.Add(Label3);
            Panel1.Controls.Add(Label2);
            Panel1.Controls.Add(Label1);
            Panel1.Controls.Add(PictureBox1);
            Panel1.Controls.Add(Indice1);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(260, 300);
            Panel1.TabIndex = 1;
            // 
            // Indice6
            // 
            Indice6.Cursor = System.Windows.Forms.Cursors.Hand;
            Indice6.Image = (System.Drawing.Image)My.Resources.Immagini.Indice1;
            Indice6.Location = new System.Drawing.Point(136, 122);
            Indice6.Name = "Indice6";
            Indice6.Size = new System.Drawing.Size(43, 9);
            Indice6.TabIndex = 25;
            Indice6.TabStop = false;
            Indice6.Visible = false;
            // 
            // Indice5
            // 
            Indice5.Cursor = System.Windows.Forms.Cursors.Hand;
            Indice5.Image = (System.Drawing.Image)My.Resources.Immagini.Indice1;
            Indice5.Location = new System.Drawing.Point(136, 159);
            Indice5.Name = "Indice5";
            Indice5.Size = new System.Drawing.Size(43, 9);
            Indice5.TabIndex = 24;
            Indice5.TabStop = false;
            Indice5.Visible = false;
            // 
            // Indice4
            // 
            Indice4.Cursor = System.Windows.Forms.Cursors.Hand;
            Indice4.Image = (System.Drawing.Image)My.Resources.Immagini.Indice1;
            Indice4.Location = new System.Drawing.Point(136, 176);
            Indice4.Name = "Indice4";
            Indice4.Size = new System.Drawing.Size(43, 9);
            Indice4.TabIndex = 5;
            Indice4.TabStop = false;
            Indice4.Visible = false;
            // 
            // Indice3
            // 
            Indice3.Cursor = System.Windows.Forms.Cursors.Hand;
            Indice3.Image = (System.Drawing.Image)My.Resources.Immagini.Indice1;
            Indice3.Location = new System.Drawing.Point(136, 195);
            Indice3.Name = "Indice3";
            Indice3.Size = new System.Drawing.Size(43, 9);
            Indice3.TabIndex = 4;
            Indice3.TabStop = false;
            Indice3.Visible = false;
            // 
            // Indice2
            // 
            Indice2.Cursor = System.Windows.Forms.Cursors.Hand;
            Indice2.Image = (System.Drawing.Image)My.Resources.Immagini.Indice1;
            Indice2.Location = new System.Drawing.Point(136, 212);
            Indice2.Name = "Indice2";
            Indice2.Size = new System.Drawing.Size(43, 9);
            Indice2.TabIndex = 3;
            Indice2.TabStop = false;
            Indice2.Visible = false;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f);
            Label6.ForeColor = System.Drawing.Color.Red;
            Label6.Location = new System.Drawing.Point(179, 29);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(0, 13);
            Label6.TabIndex = 31;
            Label6.Visible = false;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f);
            Label5.ForeColor = System.Drawing.Color.Red;
            Label5.Location = new System.Drawing.Point(179, 99);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(0, 13);
            Label5.TabIndex = 30;
            Label5.Visible = false;
            // 
            // Bar7
            // 
            Bar7.BackColor = System.Drawing.Color.Yellow;
            Bar7.Location = new System.Drawing.Point(6, 67);
            Bar7.Name = "Bar7";
            Bar7.Size = new System.Drawing.Size(17, 0);
            Bar7.TabIndex = 29;
            Bar7.Visible = false;
            // 
            // Bar6
            // 
            Bar6.BackColor = System.Drawing.Color.Yellow;
            Bar6.Location = new System.Drawing.Point(20, 15);
            Bar6.Name = "Bar6";
            Bar6.Size = new System.Drawing.Size(17, 0);
            Bar6.TabIndex = 28;
            Bar6.Visible = false;
            // 
            // nud5
            // 
            nud5.DecimalPlaces = 1;
            nud5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nud5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nud5.Location = new System.Drawing.Point(212, 34);
            nud5.Name = "nud5";
            nud5.Size = new System.Drawing.Size(45, 18);
            nud5.TabIndex = 1;
            nud5.Visible = false;
            // 
            // nud6
            // 
            nud6.DecimalPlaces = 1;
            nud6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nud6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nud6.Location = new System.Drawing.Point(212, 14);
            nud6.Name = "nud6";
            nud6.Size = new System.Drawing.Size(45, 18);
            nud6.TabIndex = 0;
            nud6.Visible = false;
            // 
            // nud4
            // 
            nud4.DecimalPlaces = 1;
            nud4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nud4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nud4.Location = new System.Drawing.Point(212, 54);
            nud4.Name = "nud4";
            nud4.Size = new System.Drawing.Size(45, 18);
            nud4.TabIndex = 2;
            nud4.Visible = false;
            // 
            // nud3
            // 
            nud3.DecimalPlaces = 1;
            nud3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nud3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nud3.Location = new System.Drawing.Point(212, 74);
            nud3.Name = "nud3";
            nud3.Size = new System.Drawing.Size(45, 18);
            nud3.TabIndex = 3;
            nud3.Visible = false;
            // 
            // nud2
            // 
            nud2.DecimalPlaces = 1;
            nud2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nud2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nud2.Location = new System.Drawing.Point(212, 94);
            nud2.Name = "nud2";
            nud2.Size = new System.Drawing.Size(45, 18);
            nud2.TabIndex = 4;
            nud2.Visible = false;
            // 
            // nud1
            // 
            nud1.DecimalPlaces = 1;
            nud1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nud1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nud1.Location = new System.Drawing.Point(212, 114);
            nud1.Name = "nud1";
            nud1.Size = new System.Drawing.Size(45, 18);
            nud1.TabIndex = 5;
            nud1.Visible = false;
            // 
            // Bar2
            // 
            Bar2.BackColor = System.Drawing.Color.Red;
            Bar2.Location = new System.Drawing.Point(6, 170);
            Bar2.Name = "Bar2";
            Bar2.Size = new System.Drawing.Size(17, 0);
            Bar2.TabIndex = 23;
            Bar2.Visible = false;
            // 
            // Bar5
            // 
            Bar5.BackColor = System.Drawing.Color.Yellow;
            Bar5.Location = new System.Drawing.Point(6, 18);
            Bar5.Name = "Bar5";
            Bar5.Size = new System.Drawing.Size(17, 0);
            Bar5.TabIndex = 23;
            Bar5.Visible = false;
            // 
            // Bar4
            // 
            Bar4.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            Bar4.Location = new System.Drawing.Point(6, 64);
            Bar4.Name = "Bar4";
            Bar4.Size = new System.Drawing.Size(17, 0);
            Bar4.TabIndex = 22;
            Bar4.Visible = false;
            // 
            // Bar3
            // 
            Bar3.BackColor = System.Drawing.Color.Red;
            Bar3.Location = new System.Drawing.Point(6, 114);
            Bar3.Name = "Bar3";
            Bar3.Size = new System.Drawing.Size(17, 0);
            Bar3.TabIndex = 21;
            Bar3.Visible = false;
            // 
            // Bar1
            // 
            Bar1.BackColor = System.Drawing.Color.Yellow;
            Bar1.Location = new System.Drawing.Point(6, 210);
            Bar1.Name = "Bar1";
            Bar1.Size = new System.Drawing.Size(17, 0);
            Bar1.TabIndex = 20;
            Bar1.Visible = false;
            // 
            // lblV9
            // 
            lblV9.AutoSize = true;
            lblV9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblV9.Location = new System.Drawing.Point(29, 29);
            lblV9.Name = "lblV9";
            lblV9.Size = new System.Drawing.Size(33, 13);
            lblV9.TabIndex = 19;
            lblV9.Text = "VOLT";
            // 
            // lblV8
            // 
            lblV8.AutoSize = true;
            lblV8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblV8.Location = new System.Drawing.Point(29, 59);
            lblV8.Name = "lblV8";
            lblV8.Size = new System.Drawing.Size(33, 13);
            lblV8.TabIndex = 18;
            lblV8.Text = "VOLT";
            // 
            // lblV7
            // 
            lblV7.AutoSize = true;
            lblV7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblV7.Location = new System.Drawing.Point(29, 87);
            lblV7.Name = "lblV7";
            lblV7.Size = new System.Drawing.Size(33, 13);
            lblV7.TabIndex = 17;
            lblV7.Text = "VOLT";
            // 
            // lblV5
            // 
            lblV5.AutoSize = true;
            lblV5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblV5.Location = new System.Drawing.Point(29, 148);
            lblV5.Name = "lblV5";
            lblV5.Size = new System.Drawing.Size(33, 13);
            lblV5.TabIndex = 16;
            lblV5.Text = "VOLT";
            // 
            // lblV4
            // 
            lblV4.AutoSize = true;
            lblV4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblV4.Location = new System.Drawing.Point(29, 180);
            lblV4.Name = "lblV4";
            lblV4.Size = new System.Drawing.Size(33, 13);
            lblV4.TabIndex = 15;
            lblV4.Text = "VOLT";
            // 
            // lblV3
            // 
            lblV3.AutoSize = true;
            lblV3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblV3.Location = new System.Drawing.Point(29, 210);
            lblV3.Name = "lblV3";
            lblV3.Size = new System.Drawing.Size(33, 13);
            lblV3.TabIndex = 14;
            lblV3.Text = "VOLT";
            // 
            // lblV2
            // 
            lblV2.AutoSize = true;
            lblV2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblV2.Location = new System.Drawing.Point(29, 241);
            lblV2.Name = "lblV2";
            lblV2.Size = new System.Drawing.Size(33, 13);
            lblV2.TabIndex = 13;
            lblV2.Text = "VOLT";
            // 
            // lblV6
            // 
            lblV6.AutoSize = true;
            lblV6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblV6.Location = new System.Drawing.Point(29, 118);
            lblV6.Name = "lblV6";
            lblV6.Size = new System.Drawing.Size(33, 13);
            lblV6.TabIndex = 12;
            lblV6.Text = "VOLT";
            // 
            // lblV1
            // 
            lblV1.AutoSize = true;
            lblV1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblV1.Location = new System.Drawing.Point(29, 272);
            lblV1.Name = "lblV1";
            lblV1.Size = new System.Drawing.Size(33, 13);
            lblV1.TabIndex = 11;
            lblV1.Text = "VOLT";
            // 
            // lblUM
            // 
            lblUM.AutoSize = true;
            lblUM.Location = new System.Drawing.Point(80, 9);
            lblUM.Name = "lblUM";
            lblUM.Size = new System.Drawing.Size(35, 13);
            lblUM.TabIndex = 10;
            lblUM.Text = "VOLT";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f);
            Label4.ForeColor = System.Drawing.Color.Red;
            Label4.Location = new System.Drawing.Point(193, 123);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(0, 13);
            Label4.TabIndex = 9;
            Label4.Visible = false;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f);
            Label3.ForeColor = System.Drawing.Color.Red;
            Label3.Location = new System.Drawing.Point(193, 135);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(0, 13);
            Label3.TabIndex = 8;
            Label3.Visible = false;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f);
            Label2.ForeColor = System.Drawing.Color.Red;
            Label2.Location = new System.Drawing.Point(193, 190);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(0, 13);
            Label2.TabIndex = 7;
            Label2.Visible = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label1.ForeColor = System.Drawing.Color.Red;
            Label1.Location = new System.Drawing.Point(193, 202);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(0, 13);
            Label1.TabIndex = 6;
            Label1.Visible = false;
            // 
            // PictureBox1
            // 
            PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new System.Drawing.Point(68, 33);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(59, 256);
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            // 
            // Indice1
            // 
            Indice1.Cursor = System.Windows.Forms.Cursors.Hand;
            Indice1.Image = (System.Drawing.Image)My.Resources.Immagini.Indice1;
            Indice1.Location = new System.Drawing.Point(136, 227);
            Indice1.Name = "Indice1";
            Indice1.Size = new System.Drawing.Size(43, 9);
            Indice1.TabIndex = 2;
            Indice1.TabStop = false;
            Indice1.Visible = false;
            // 
            // ToolTip1
            // 
            ToolTip1.BackColor = System.Drawing.Color.Yellow;
            // 
            // Multislider
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Panel1);
            Name = "Multislider";
            Size = new System.Drawing.Size(260, 300);
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Indice6).EndInit();
            ((System.ComponentModel.ISupportInitialize)Indice5).EndInit();
            ((System.ComponentModel.ISupportInitialize)Indice4).EndInit();
            ((System.ComponentModel.ISupportInitialize)Indice3).EndInit();
            ((System.ComponentModel.ISupportInitialize)Indice2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud5).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud6).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud4).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud3).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nud1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Indice1).EndInit();
            ResumeLayout(false);
        }
    }
}
