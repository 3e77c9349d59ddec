/*
 * Edits a single LED entry of the mimic board held in the panel tables, choosing what turns it on:
 * a zone, a loop point, a group, or zone/loop together with a group, plus an event mask. On Load
 * the zone, group and loop combos are filled from panel nCent. StructToForm then turns the stored
 * Type and Point into combo selections and a mode radio button, and ImpostaLingua applies the
 * captions. The radio buttons enable or disable the zone/loop box and the group box, and choosing
 * a loop refills the point combo with that loop's enrolled devices. When the form closes,
 * FormToStruct turns the selections back into Type, Point and Mask in the same array slot, and the
 * text box is copied into label.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using System.Data;

namespace Centrale2
{
    /// <summary>
    /// Edits one LED entry of the mimic board, chosen by nCent, numRep and LedNum. The caller must
    /// set those fields before the form loads, because loading and closing both index the panel
    /// tables with them.
    /// </summary>
    public class FormLed : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent does not assign it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components=null;
        /// <summary>
        /// Panel configuration read by the fill methods and StructToForm, written by FormToStruct,
        /// and passed on to FormMask.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Supplies StringheGlobali, the string tables used for every caption and for the
        /// placeholder row of each combo.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Zero-based index into SchedaLed; it also gives the number FormLed_Load adds to the
        /// caption.
        /// </summary>
        public int LedNum=0;
        /// <summary>
        /// Panel index used to pick the Zone, Gruppi, Loops and SchedeLed tables; every fill method
        /// reads only this panel.
        /// </summary>
        public byte nCent=0;
        /// <summary>
        /// Second index into SchedeLed[nCent].SchedeLed, used together with LedNum to find the
        /// entry.
        /// </summary>
        public byte numRep=0;
        /// <summary>
        /// Shown in txtLedlabel on load and replaced by its text on close, so the caller reads it
        /// back afterwards; the designer hides that text box.
        /// </summary>
        public string label="";
        /// <summary>
        /// Event mask for this LED. It is loaded from the entry, edited through FormMask and saved
        /// back on close.
        /// </summary>
        public UInt16 mask=0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblLed;
        private System.Windows.Forms.TextBox txtLedlabel;
        private System.Windows.Forms.Button btEventi;
        private System.Windows.Forms.GroupBox groupGruppo;
        private System.Windows.Forms.Label lblGruppo;
        private System.Windows.Forms.ComboBox cmbGruppo;
        private System.Windows.Forms.GroupBox groupZonaLoop;
        private System.Windows.Forms.ComboBox cmbPunto;
        private System.Windows.Forms.Label lblPunto;
        private System.Windows.Forms.Label lblLoop;
        private System.Windows.Forms.Label lblZona;
        private System.Windows.Forms.ComboBox cmbLoop;
        private System.Windows.Forms.ComboBox cmbZona;
        /// <summary>
        /// The three radio buttons share groupBox1, so checking one unchecks the others; the
        /// checked one decides which of the two boxes is enabled.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtGruppo;
        private System.Windows.Forms.RadioButton rbtZonaLoop;
        private System.Windows.Forms.RadioButton rbtZonaLoopAndGruppo;
        private System.Windows.Forms.Button btOk;
        //*******************************************************************************************
        public FormLed(ref general.Tag_RAM_Globale RamGlobale,ref globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            // Nothing is read from these tables here; reading starts in FormLed_Load, which is why
            // the index fields can still be set after construction.
            _DatiGlobali=DatiGlobali;
            _SP_RAMGlobale=RamGlobale;
        }
        //****************************************************************************
        public void ImpostaLingua()
        {
            // All captions come from string table 15010 by entry number and replace the designer's
            // Italian defaults.
            btOk.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,115,true);
            rbtZonaLoopAndGruppo.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,140,true);
            rbtGruppo.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,139,true);
            rbtZonaLoop.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,138,true);
            groupGruppo.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,137,true);
            lblGruppo.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,136,true);
            groupZonaLoop.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,135,true);
            lblPunto.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,134,true);
            lblLoop.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,133,true);
            lblZona.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,132,true);
            btEventi.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,131,true);
            lblLed.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,103,true);
            this.Text=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,130,true);

        }        
        
        //*****************************************************************************
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit dispose, not from a finalizer;
            // base.Dispose then releases the controls and the window handle.
            if( disposing )
            {
            	if(components != null)
            	{
            		components.Dispose();
            	}
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Builds the layout and wires the handlers. The form starts in zone/loop mode with the
        /// group box disabled, and both are set before their handlers are attached, so no handler
        /// runs during construction.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Centrale2.FormLed));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btOk = new System.Windows.Forms.Button();
            this.rbtZonaLoopAndGruppo = new System.Windows.Forms.RadioButton();
            this.rbtGruppo = new System.Windows.Forms.RadioButton();
            this.rbtZonaLoop = new System.Windows.Forms.RadioButton();
            this.groupGruppo = new System.Windows.Forms.GroupBox();
            this.lblGruppo = new System.Windows.Forms.Label();
            this.cmbGruppo = new System.Windows.Forms.ComboBox();
            this.groupZonaLoop = new System.Windows.Forms.GroupBox();
            this.cmbPunto = new System.Windows.Forms.ComboBox();
            this.lblPunto = new System.Windows.Forms.Label();
            this.lblLoop = new System.Windows.Forms.Label();
            this.lblZona = new System.Windows.Forms.Label();
            this.cmbLoop = new System.Windows.Forms.ComboBox();
            this.cmbZona = new System.Windows.Forms.ComboBox();
            this.btEventi = new System.Windows.Forms.Button();
            this.txtLedlabel = new System.Windows.Forms.TextBox();
            this.lblLed = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupGruppo.SuspendLayout();
            this.groupZonaLoop.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btOk);
            this.groupBox1.Controls.Add(this.rbtZonaLoopAndGruppo);
            this.groupBox1.Controls.Add(this.rbtGruppo);
            this.groupBox1.Controls.Add(this.rbtZonaLoop);
            this.groupBox1.Controls.Add(this.groupGruppo);
            this.groupBox1.Controls.Add(this.groupZonaLoop);
            this.groupBox1.Controls.Add(this.btEventi);
            this.groupBox1.Controls.Add(this.txtLedlabel);
            this.groupBox1.Controls.Add(this.lblLed);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(456, 215);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 29;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // rbtZonaLoopAndGruppo
            // 
            this.rbtZonaLoopAndGruppo.AutoSize = true;
            this.rbtZonaLoopAndGruppo.Location = new System.Drawing.Point(279, 58);
            this.rbtZonaLoopAndGruppo.Name = "rbtZonaLoopAndGruppo";
            this.rbtZonaLoopAndGruppo.Size = new System.Drawing.Size(230, 17);
            this.rbtZonaLoopAndGruppo.TabIndex = 28;
            this.rbtZonaLoopAndGruppo.Text = "Attivato da Zona/Loop/Punto AND Gruppo";
            this.rbtZonaLoopAndGruppo.UseVisualStyleBackColor = true;
            this.rbtZonaLoopAndGruppo.CheckedChanged += new System.EventHandler(this.rbtZonaLoopAndGruppo_CheckedChanged);
            // 
            // rbtGruppo
            // 
            this.rbtGruppo.AutoSize = true;
            this.rbtGruppo.Location = new System.Drawing.Point(279, 36);
            this.rbtGruppo.Name = "rbtGruppo";
            this.rbtGruppo.Size = new System.Drawing.Size(114, 17);
            this.rbtGruppo.TabIndex = 27;
            this.rbtGruppo.Text = "Attivato da Gruppo";
            this.rbtGruppo.UseVisualStyleBackColor = true;
            this.rbtGruppo.CheckedChanged += new System.EventHandler(this.rbtGruppo_CheckedChanged);
            // 
            // rbtZonaLoop
            // 
            this.rbtZonaLoop.AutoSize = true;
            this.rbtZonaLoop.Checked = true;
            this.rbtZonaLoop.Location = new System.Drawing.Point(279, 16);
            this.rbtZonaLoop.Name = "rbtZonaLoop";
            this.rbtZonaLoop.Size = new System.Drawing.Size(166, 17);
            this.rbtZonaLoop.TabIndex = 26;
            this.rbtZonaLoop.TabStop = true;
            this.rbtZonaLoop.Text = "Attivato da Zona/Loop/Punto";
            this.rbtZonaLoop.UseVisualStyleBackColor = true;
            this.rbtZonaLoop.CheckedChanged += new System.EventHandler(this.rbtZonaLoop_CheckedChanged);
            // 
            // groupGruppo
            // 
            this.groupGruppo.Controls.Add(this.lblGruppo);
            this.groupGruppo.Controls.Add(this.cmbGruppo);
            this.groupGruppo.Enabled = false;
            this.groupGruppo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupGruppo.Location = new System.Drawing.Point(270, 79);
            this.groupGruppo.Name = "groupGruppo";
            this.groupGruppo.Size = new System.Drawing.Size(261, 130);
            this.groupGruppo.TabIndex = 25;
            this.groupGruppo.TabStop = false;
            this.groupGruppo.Text = "Gruppo";
            this.groupGruppo.EnabledChanged += new System.EventHandler(this.groupGruppo_EnabledChanged);
            // 
            // lblGruppo
            // 
            this.lblGruppo.AutoSize = true;
            this.lblGruppo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGruppo.Location = new System.Drawing.Point(7, 23);
            this.lblGruppo.Name = "lblGruppo";
            this.lblGruppo.Size = new System.Drawing.Size(45, 13);
            this.lblGruppo.TabIndex = 15;
            this.lblGruppo.Text = "Gruppo:";
            // 
            // cmbGruppo
            // 
            this.cmbGruppo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGruppo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGruppo.FormattingEnabled = true;
            this.cmbGruppo.Location = new System.Drawing.Point(99, 20);
            this.cmbGruppo.Name = "cmbGruppo";
            this.cmbGruppo.Size = new System.Drawing.Size(155, 21);
            this.cmbGruppo.TabIndex = 13;
            // 
            // groupZonaLoop
            // 
            this.groupZonaLoop.Controls.Add(this.cmbPunto);
            this.groupZonaLoop.Controls.Add(this.lblPunto);
            this.groupZonaLoop.Controls.Add(this.lblLoop);
            this.groupZonaLoop.Controls.Add(this.lblZona);
            this.groupZonaLoop.Controls.Add(this.cmbLoop);
            this.groupZonaLoop.Controls.Add(this.cmbZona);
            this.groupZonaLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupZonaLoop.Location = new System.Drawing.Point(5, 79);
            this.groupZonaLoop.Name = "groupZonaLoop";
            this.groupZonaLoop.Size = new System.Drawing.Size(261, 130);
            this.groupZonaLoop.TabIndex = 23;
            this.groupZonaLoop.TabStop = false;
            this.groupZonaLoop.Text = "Zona/Loop/Punto";
            // 
            // cmbPunto
            // 
            this.cmbPunto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPunto.FormattingEnabled = true;
            this.cmbPunto.Location = new System.Drawing.Point(99, 90);
            this.cmbPunto.Name = "cmbPunto";
            this.cmbPunto.Size = new System.Drawing.Size(155, 21);
            this.cmbPunto.TabIndex = 18;
            // 
            // lblPunto
            // 
            this.lblPunto.AutoSize = true;
            this.lblPunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPunto.Location = new System.Drawing.Point(7, 90);
            this.lblPunto.Name = "lblPunto";
            this.lblPunto.Size = new System.Drawing.Size(38, 13);
            this.lblPunto.TabIndex = 17;
            this.lblPunto.Text = "Punto:";
            // 
            // lblLoop
            // 
            this.lblLoop.AutoSize = true;
            this.lblLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoop.Location = new System.Drawing.Point(7, 58);
            this.lblLoop.Name = "lblLoop";
            this.lblLoop.Size = new System.Drawing.Size(34, 13);
            this.lblLoop.TabIndex = 16;
            this.lblLoop.Text = "Loop:";
            // 
            // lblZona
            // 
            this.lblZona.AutoSize = true;
            this.lblZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZona.Location = new System.Drawing.Point(7, 23);
            this.lblZona.Name = "lblZona";
            this.lblZona.Size = new System.Drawing.Size(35, 13);
            this.lblZona.TabIndex = 15;
            this.lblZona.Text = "Zona:";
            // 
            // cmbLoop
            // 
            this.cmbLoop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLoop.FormattingEnabled = true;
            this.cmbLoop.Location = new System.Drawing.Point(99, 55);
            this.cmbLoop.Name = "cmbLoop";
            this.cmbLoop.Size = new System.Drawing.Size(155, 21);
            this.cmbLoop.TabIndex = 14;
            this.cmbLoop.SelectedValueChanged += new System.EventHandler(this.cmbLoop_SelectedValueChanged);
            // 
            // cmbZona
            // 
            this.cmbZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.Location = new System.Drawing.Point(99, 20);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.Size = new System.Drawing.Size(155, 21);
            this.cmbZona.TabIndex = 13;
            // 
            // btEventi
            // 
            this.btEventi.Location = new System.Drawing.Point(6, 215);
            this.btEventi.Name = "btEventi";
            this.btEventi.Size = new System.Drawing.Size(144, 22);
            this.btEventi.TabIndex = 22;
            this.btEventi.Text = "Segnali Accensione";
            this.btEventi.UseVisualStyleBackColor = true;
            this.btEventi.Click += new System.EventHandler(this.btEventi_Click);
            // 
            // txtLedlabel
            // 
            this.txtLedlabel.Location = new System.Drawing.Point(108, 19);
            this.txtLedlabel.Name = "txtLedlabel";
            this.txtLedlabel.Size = new System.Drawing.Size(155, 20);
            this.txtLedlabel.TabIndex = 1;
            this.txtLedlabel.Visible = false;
            // 
            // lblLed
            // 
            this.lblLed.AutoSize = true;
            this.lblLed.Location = new System.Drawing.Point(15, 19);
            this.lblLed.Name = "lblLed";
            this.lblLed.Size = new System.Drawing.Size(68, 13);
            this.lblLed.TabIndex = 0;
            this.lblLed.Text = "_Descrizione";
            this.lblLed.Visible = false;
            // 
            // FormLed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(549, 259);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLed_FormClosing);
            this.Load += new System.EventHandler(this.FormLed_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupGruppo.ResumeLayout(false);
            this.groupGruppo.PerformLayout();
            this.groupZonaLoop.ResumeLayout(false);
            this.groupZonaLoop.PerformLayout();
            this.ResumeLayout(false);
        }
        //*******************************************************************
        //******************************
        private void FormLed_Load(object sender, System.EventArgs e)
        {
            int tempint=0;
            tempint=LedNum+1;
            // LedNum is zero-based, so the caption shows it plus one: LedNum 0 appears as "1:".
            // Numbers above 47 get no suffix.
            if(LedNum<=47)lblLed.Text=lblLed.Text+" "+tempint.ToString()+":";
            // label comes from the caller; FormLed_FormClosing reads it back from the box.
            txtLedlabel.Text=label;
            // The combos must be bound before StructToForm, which selects rows by value. Filling
            // the loop combo also leaves the point combo with only its placeholder row.
            riempiComboZone();
            riempiComboGruppi();
            riempiComboLoop();
            StructToForm();
            ImpostaLingua();

		}
        //*********************************************
        //*********************************************
        private void FormToStruct()
        {
            // Starts from the stored entry. Type and Point 255 mean nothing assigned and are kept
            // when no valid choice is made.
            general.T_mimicLedPrg temp=_SP_RAMGlobale.SchedeLed[nCent].SchedeLed[numRep].SchedaLed[LedNum];

            // The stored entry's other fields stay as copied; Type and Point are reset here so
            // that an invalid choice saves the unassigned value 255.
            temp.Mask=0;            
            temp.Type=255;            
            temp.Point=255;
            // Combo values are strings, so "-1" marks the placeholder row. A zone choice takes
            // precedence over a loop and point.
            if((cmbZona.SelectedValue.ToString()!="-1")&&(rbtZonaLoop.Checked==true||rbtZonaLoopAndGruppo.Checked==true))
            {
                temp.Mask=0;            
                temp.Type=128;
                // Zones are stored one-based: zone value 4, the fifth zone, becomes Point 5.
                temp.Point=Convert.ToByte(Convert.ToByte(cmbZona.SelectedValue)+1);
                if(temp.Point==0) temp.Point=255;
            }
            else if((cmbLoop.SelectedValue.ToString()!="-1")&&(cmbPunto.SelectedValue.ToString()!="-1")&&(rbtZonaLoop.Checked==true||rbtZonaLoopAndGruppo.Checked==true))
            {
                // A loop needs both a loop and a point chosen. Type holds the loop index 0-7 and
                // Point the device index, both zero-based.
                temp.Type=Convert.ToByte(cmbLoop.SelectedValue);            
                // Example: loop value "2" with point "17" stores Type 2 and Point 17. Device
                // values only go up to 240, so Convert.ToByte does not overflow.
                temp.Point=Convert.ToByte(cmbPunto.SelectedValue);
            }

            // A chosen group replaces whatever zone or loop was set above. The group combo is
            // reset to its placeholder whenever its box is disabled, so this applies only while
            // the group box is enabled.
            if(cmbGruppo.SelectedValue.ToString()!="-1")
            {
                temp.Type=129;
                // Group numbers stay zero-based, unlike zones.
                temp.Point=Convert.ToByte(cmbGruppo.SelectedValue);
            }

            // The mask held by the form replaces the stored one on every save.
            temp.Mask=mask;
            
            // The edited value is written back into the array slot itself through a ref.
            ref general.T_mimicLedPrg refTemp=ref _SP_RAMGlobale.SchedeLed[nCent].SchedeLed[numRep].SchedaLed[LedNum];

            // Only Type, Point and Mask are set on temp, so after this assignment every other
            // field of the slot holds the value it had when copied at the start.
            refTemp=temp;
        }

        private void StructToForm()
        {
            // loop and grup use 255 as a "not found" marker, so their selections below run only
            // when Type matched. zona and punto start at 0.
            int zona=0;
            int loop=255;
            int punto=0;
            int grup=255;

            general.T_mimicLedPrg temp=new general.T_mimicLedPrg();
            temp=_SP_RAMGlobale.SchedeLed[nCent].SchedeLed[numRep].SchedaLed[LedNum];
            // Type 128 is a zone, 129 a group and 0-7 a loop index. These codes must match the
            // ones written by FormToStruct.
            if(temp.Type==128)
            {
                zona=temp.Point;
                // The mode is set before the zone combo is selected below, because
                // rbtZonaLoop_CheckedChanged resets cmbZona to -1 whenever it fires.
                rbtZonaLoop.Checked=true;
            }
            // An unassigned Point of 255 maps to 0, so the zone combo ends on its placeholder.
            if(zona==255)zona=0;
            if(temp.Type==129)
            {
                grup=temp.Point;
                // Checking this unchecks rbtZonaLoop, whose handler disables the zone box and
                // clears cmbZona; the group box ends up enabled for the selection below.
                rbtGruppo.Checked=true;
            }
            // Type 0-7 is a loop index. An unassigned Type 255 matches no branch, so every combo
            // stays on its placeholder and the designer's zone/loop mode stays checked.
            if(temp.Type>=0 && temp.Type<8)
            {
                loop=temp.Type;
                punto=temp.Point;
            }

            // Always runs: Point 5 selects zone value 4, and any non-zone entry selects -1.
            if(zona!=255)cmbZona.SelectedValue=zona-1;
            
            // Selecting the loop fires cmbLoop_SelectedValueChanged, which fills the point combo.
            // It must therefore come before the point is selected.
            if(loop!=255)cmbLoop.SelectedValue=loop.ToString();


            // The point is restored only for a loop entry, device index 0 included.
            if(loop!=255)cmbPunto.SelectedValue=punto.ToString();
            // Comes after rbtGruppo is checked, because disabling the group box resets this combo.
            if(grup!=255) cmbGruppo.SelectedValue=grup.ToString();
            // Loading the stored mask here lets btEventi open FormMask on the saved value rather
            // than zero.
            mask=temp.Mask;
        }


        private void rbtZonaLoop_CheckedChanged(object sender, System.EventArgs e)
        {
            // The zone selection is cleared both when this mode is checked and when it is left, so
            // any mode switch drops a chosen zone.
            if(rbtZonaLoop.Checked==true)
            {
                // Entering this mode turns off the group box, which returns cmbGruppo to its
                // placeholder through groupGruppo_EnabledChanged, so no group is saved.
                groupZonaLoop.Enabled=true;
                cmbZona.SelectedValue="-1";
                groupGruppo.Enabled=false;
            }
            else
            {
                groupZonaLoop.Enabled=false;
                cmbZona.SelectedValue="-1";
                groupGruppo.Enabled=true;
            }
        }

        //*********************************************
        private void btEventi_Click(object sender, System.EventArgs e)
        {
            // The dialog gets the same panel tables and string data this form holds.
            FormMask frmMask=new FormMask(ref  _SP_RAMGlobale,ref _DatiGlobali);
            // Seeding the dialog with the current field means a second opening continues from
            // earlier edits made in this session, not from the stored entry.
            frmMask.mask=mask;
            //
            frmMask.AttivaMaskPanel=true;
            frmMask.VisualizzaMaskZona=false;
            frmMask.VisualizzaMaskZonaSecondaria=false;            
            frmMask.lblCentrale.Text=myLib.StringheFunct.CercaStringa(15007,_DatiGlobali.StringheGlobali,115,true);

            //            
            frmMask.ShowDialog();
            // The returned mask is taken however the dialog was closed. It reaches the struct only
            // when this form closes.
            mask=frmMask.mask;
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // released here by hand.
            frmMask.Dispose();
        }
        //************************************
        private void rbtGruppo_CheckedChanged(object sender, System.EventArgs e)
        {
            // Group-only mode. The zone and loop combos keep their values while disabled, but
            // FormToStruct ignores them unless a zone mode is checked.
            if(rbtGruppo.Checked==true)
            {
                groupZonaLoop.Enabled=false;                
                groupGruppo.Enabled=true;
            }
            else
            {
                groupZonaLoop.Enabled=true;                
                groupGruppo.Enabled=false;
            }
        }

        private void rbtZonaLoopAndGruppo_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both boxes are usable in this mode. Leaving it disables both, and disabling the
            // group box clears cmbGruppo through groupGruppo_EnabledChanged.
            if(rbtZonaLoopAndGruppo.Checked==true)
            {
                groupZonaLoop.Enabled=true;                
                groupGruppo.Enabled=true;
            }
            else
            {
                groupZonaLoop.Enabled=false;                
                groupGruppo.Enabled=false;
            }
        }



        //**************************************
        public void riempiComboZone()
        {
            // The first row is the placeholder with value -1, followed by zones 0-239 of panel
            // nCent. Values are stored in a string column, so they compare as "-1", "0" and so on.
            DataSet  ds=new DataSet();
            // Each call builds a new DataSet with one default table, so binding it replaces the
            // combo's whole list and its selection.
            ds.Tables.Add();                  

            DataColumn c0 = new DataColumn("N", System.Type.GetType("System.String"));
            DataColumn c1 = new DataColumn("Descrizione", System.Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(c0);
            ds.Tables[0].Columns.Add(c1);

            object[] obj =new object[2];              
            obj[0]=-1;            
            obj[1]=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,150,true);
            ds.Tables[0].Rows.Add(obj);
            for(int i=0;i<240;i++)
            {
                object[] obj1 =new object[2];                
                obj1[0]=i;
                // Row text is the zone label from panel nCent; its value is the zero-based zone
                // index that FormToStruct stores plus one.
                obj1[1]=_SP_RAMGlobale.Zone[nCent].Zona[i].Label;                
                ds.Tables[0].Rows.Add(obj1);
            }
            // DataSource is assigned before DisplayMember and ValueMember, the same order every
            // fill method here uses.
            cmbZona.DataSource=ds.Tables[0];            
            cmbZona.DisplayMember="Descrizione";
            cmbZona.ValueMember="N";
        }

        //**************************************
        public void riempiComboGruppi()
        {
            // Same layout as the zone list: the placeholder -1 first, then one row per group label
            // of panel nCent.
            DataSet  ds=new DataSet();
            ds.Tables.Add();                  

            DataColumn c0 = new DataColumn("N", System.Type.GetType("System.String"));
            DataColumn c1 = new DataColumn("Descrizione", System.Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(c0);
            ds.Tables[0].Columns.Add(c1);

            object[] obj =new object[2];              
            // The string column stores the int -1 as the text "-1", which FormToStruct and
            // StructToForm compare against.
            obj[0]=-1;            
            obj[1]=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,150,true);
            ds.Tables[0].Rows.Add(obj);
            // 64 groups, with values 0-63.
            for(int i=0;i<64;i++)
            {
                object[] obj1 =new object[2];                
                obj1[0]=i;
                obj1[1]=_SP_RAMGlobale.Gruppi[nCent].Gruppo[i].Label;                
                ds.Tables[0].Rows.Add(obj1);
            }
            cmbGruppo.DataSource=ds.Tables[0];            
            cmbGruppo.DisplayMember="Descrizione";
            cmbGruppo.ValueMember="N";
        }
        public void riempiComboLoop()
        {
            // Bound in FormLed_Load before StructToForm, so a stored loop entry can be selected
            // again by its value string.
            DataSet  ds=new DataSet();
            ds.Tables.Add();                  
            DataColumn c0 = new DataColumn("N", System.Type.GetType("System.String"));
            DataColumn c1 = new DataColumn("Descrizione", System.Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(c0);
            ds.Tables[0].Columns.Add(c1);

            object[] obj =new object[2];              
            obj[0]=-1;            
            obj[1]=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,150,true);
            ds.Tables[0].Rows.Add(obj);
            // Only enrolled loops are listed, so a row's position does not match its loop index;
            // select by value, not by index. Loop index 2 shows its label followed by " 3".
            for(int i=0;i<8;i++)
            {
				// Loops not enrolled are left out, so a stored Type naming such a loop finds no
				// row to select.
				if((_SP_RAMGlobale.Loops[nCent].Loop[ i ].Status.Enrolled)==(true))
				{
                    object[] obj1 =new object[2];                    
                    obj1[0]=i;
                    // The suffix is one-based, while the row value stays the zero-based loop
                    // index.
                    obj1[1]=_SP_RAMGlobale.Loops[nCent].Loop[ i ].Label+" "+(i+1).ToString();                    
                    ds.Tables[0].Rows.Add(obj1);
				}
            }
            
            cmbLoop.DataSource=ds.Tables[0];            
            cmbLoop.DisplayMember="Descrizione";
            cmbLoop.ValueMember="N";
        }

        //**************************************

        public void riempiComboPunti(byte LoopNum)
        {
            // LoopNum comes from cmbLoop's value and indexes Loops[nCent].Loop directly, so it
            // must be 0-7.
            DataSet  ds=new DataSet();
            ds.Tables.Add();                  
            DataColumn c0 = new DataColumn("N", System.Type.GetType("System.String"));
            DataColumn c1 = new DataColumn("Descrizione", System.Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(c0);
            ds.Tables[0].Columns.Add(c1);

            object[] obj =new object[2];              
            obj[0]=-1;            
            obj[1]=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,150,true);
            ds.Tables[0].Rows.Add(obj);
            // Lists devices 0-240 of the given loop, enrolled ones only. Replacing the data source
            // drops any earlier point selection.
            for(int i=0;i<241;i++)
            {
                // Only enrolled devices are listed, so a stored point on a device not enrolled
                // leaves the combo on its placeholder.
                if((_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[ i ].Status.Enrolled)==(true))
                {
                    object[] obj1 =new object[2];                    
                    obj1[0]=i;
                    obj1[1]=_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[ i ].Descrizione;                    
                    ds.Tables[0].Rows.Add(obj1);
                }
            }
            // Binding a new table moves the selection to its first row, the placeholder, until
            // StructToForm or the user picks a point.
            cmbPunto.DataSource=ds.Tables[0];            
            cmbPunto.DisplayMember="Descrizione";
            cmbPunto.ValueMember="N";
            
        }
        /// <summary>
        /// Holds only the placeholder, so no point can be picked until a loop is chosen.
        /// </summary>
        public void riempiComboPuntiVuoti()
        {
            DataSet  ds=new DataSet();
            ds.Tables.Add();                  
            DataColumn c0 = new DataColumn("N", System.Type.GetType("System.String"));
            DataColumn c1 = new DataColumn("Descrizione", System.Type.GetType("System.String"));

            ds.Tables[0].Columns.Add(c0);
            ds.Tables[0].Columns.Add(c1);

            //*****
            object[] obj =new object[2];                          
            obj[0]=-1;            
            obj[1]=myLib.StringheFunct.CercaStringa(15010,_DatiGlobali.StringheGlobali,150,true);
            ds.Tables[0].Rows.Add(obj);
            
            // Binding this single-row list leaves SelectedValue at "-1", so FormToStruct skips the
            // loop branch.
            cmbPunto.DataSource=ds.Tables[0];            
            cmbPunto.DisplayMember="Descrizione";
            cmbPunto.ValueMember="N";
            
        }
        private void cmbLoop_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // While a DataSource is bound before ValueMember is set, SelectedValue is the row
            // object itself, whose text is its type name. Skipping it keeps Convert from failing
            // on that text.
            if(cmbLoop.SelectedValue.ToString()!="System.Data.DataRowView")
            {
                // The placeholder (-1) empties the point list.
                if(Convert.ToInt32(cmbLoop.SelectedValue)>=0)
                {
                    // Example: choosing the row with value "3" lists the enrolled devices of
                    // Loops[nCent].Loop[3].
                    riempiComboPunti(Convert.ToByte(cmbLoop.SelectedValue));
                }
                else
                {
                    riempiComboPuntiVuoti();
                }
            }
        }

        /// <summary>
        /// FormToStruct runs before label is copied; both happen on every close because nothing
        /// here cancels it.
        /// </summary>
        private void FormLed_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Every way of closing saves the edits, including the title-bar button; there is no
            // cancel path.
            FormToStruct();
            label=txtLedlabel.Text;
        }

        private void btOk_Click(object sender, System.EventArgs e)
        {
            // Closing raises FormClosing, which does the save, so the button needs no save of its
            // own.
            Close();
        }

        private void groupGruppo_EnabledChanged(object sender, System.EventArgs e)
        {
            // Index 0 is the placeholder row, so a disabled group box always means no group is
            // saved.
            if (!groupGruppo.Enabled) cmbGruppo.SelectedIndex = 0;
        }
	}
    
}
