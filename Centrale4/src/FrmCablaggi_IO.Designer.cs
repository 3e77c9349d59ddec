
namespace Centrale4
{
    partial class FrmCablaggi_IO
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected globaldef.globaldatatype _DatiGlobali;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCablaggi_IO));
            this.pnl_LIO_IN_AllarmeFuoco = new System.Windows.Forms.Panel();
            this.lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_AllarmeFuoco_R2 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_AllarmeFuoco_R1 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_AllarmeFuoco_R3 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine = new System.Windows.Forms.Label();
            this.pnl_LIO_IN_Gas20 = new System.Windows.Forms.Panel();
            this.lbl_LIO_IN_Gas20_Sensore = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_Gas20_R1 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_Gas20_R2 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_Gas20_SchedaSmartLine = new System.Windows.Forms.Label();
            this.pnl_LIO_IN_Sprinkler = new System.Windows.Forms.Panel();
            this.lbl_LIO_IN_Sprinkler_R3 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_Sprinkler_Contatto = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_Sprinkler_R1 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_Sprinkler_R2 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_Sprinkler_SchedaSmartLine = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_LIO_IN_SprinklerNC = new System.Windows.Forms.Panel();
            this.lbl_LIO_IN_SprinklerNC_R3 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_SprinklerNC_Contatto = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_SprinklerNC_R1 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_SprinklerNC_R2 = new System.Windows.Forms.Label();
            this.lbl_LIO_IN_SprinklerNC_SchedaSmartLine = new System.Windows.Forms.Label();
            this.pnl_LIO_OUT_Uscite = new System.Windows.Forms.Panel();
            this.lbl_LIO_OUT_Uscite_LED = new System.Windows.Forms.Label();
            this.lbl_LIO_OUT_Uscite_RELE = new System.Windows.Forms.Label();
            this.lbl_LIO_OUT_Uscite_SchedaSmartLine = new System.Windows.Forms.Label();
            this.pnl_LIO_IN_AllarmeFuoco.SuspendLayout();
            this.pnl_LIO_IN_Gas20.SuspendLayout();
            this.pnl_LIO_IN_Sprinkler.SuspendLayout();
            this.pnl_LIO_IN_SprinklerNC.SuspendLayout();
            this.pnl_LIO_OUT_Uscite.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_LIO_IN_AllarmeFuoco
            // 
            this.pnl_LIO_IN_AllarmeFuoco.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LIO_IN_AllarmeFuoco.BackgroundImage")));
            this.pnl_LIO_IN_AllarmeFuoco.Controls.Add(this.lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme);
            this.pnl_LIO_IN_AllarmeFuoco.Controls.Add(this.lbl_LIO_IN_AllarmeFuoco_R2);
            this.pnl_LIO_IN_AllarmeFuoco.Controls.Add(this.lbl_LIO_IN_AllarmeFuoco_R1);
            this.pnl_LIO_IN_AllarmeFuoco.Controls.Add(this.lbl_LIO_IN_AllarmeFuoco_R3);
            this.pnl_LIO_IN_AllarmeFuoco.Controls.Add(this.lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine);
            this.pnl_LIO_IN_AllarmeFuoco.Location = new System.Drawing.Point(0, 0);
            this.pnl_LIO_IN_AllarmeFuoco.Name = "pnl_LIO_IN_AllarmeFuoco";
            this.pnl_LIO_IN_AllarmeFuoco.Size = new System.Drawing.Size(600, 500);
            this.pnl_LIO_IN_AllarmeFuoco.TabIndex = 54;
            // 
            // lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme
            // 
            this.lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme.Location = new System.Drawing.Point(365, 210);
            this.lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme.Name = "lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme";
            this.lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme.Size = new System.Drawing.Size(199, 239);
            this.lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme.TabIndex = 5;
            // 
            // lbl_LIO_IN_AllarmeFuoco_R2
            // 
            this.lbl_LIO_IN_AllarmeFuoco_R2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_AllarmeFuoco_R2.Location = new System.Drawing.Point(207, 276);
            this.lbl_LIO_IN_AllarmeFuoco_R2.Name = "lbl_LIO_IN_AllarmeFuoco_R2";
            this.lbl_LIO_IN_AllarmeFuoco_R2.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_AllarmeFuoco_R2.TabIndex = 4;
            // 
            // lbl_LIO_IN_AllarmeFuoco_R1
            // 
            this.lbl_LIO_IN_AllarmeFuoco_R1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_AllarmeFuoco_R1.Location = new System.Drawing.Point(66, 165);
            this.lbl_LIO_IN_AllarmeFuoco_R1.Name = "lbl_LIO_IN_AllarmeFuoco_R1";
            this.lbl_LIO_IN_AllarmeFuoco_R1.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_AllarmeFuoco_R1.TabIndex = 3;
            // 
            // lbl_LIO_IN_AllarmeFuoco_R3
            // 
            this.lbl_LIO_IN_AllarmeFuoco_R3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_AllarmeFuoco_R3.Location = new System.Drawing.Point(289, 158);
            this.lbl_LIO_IN_AllarmeFuoco_R3.Name = "lbl_LIO_IN_AllarmeFuoco_R3";
            this.lbl_LIO_IN_AllarmeFuoco_R3.Size = new System.Drawing.Size(70, 29);
            this.lbl_LIO_IN_AllarmeFuoco_R3.TabIndex = 1;
            // 
            // lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine
            // 
            this.lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine.Location = new System.Drawing.Point(9, 0);
            this.lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine.Name = "lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine";
            this.lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine.Size = new System.Drawing.Size(585, 81);
            this.lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine.TabIndex = 0;
            // 
            // pnl_LIO_IN_Gas20
            // 
            this.pnl_LIO_IN_Gas20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LIO_IN_Gas20.BackgroundImage")));
            this.pnl_LIO_IN_Gas20.Controls.Add(this.lbl_LIO_IN_Gas20_Sensore);
            this.pnl_LIO_IN_Gas20.Controls.Add(this.lbl_LIO_IN_Gas20_R1);
            this.pnl_LIO_IN_Gas20.Controls.Add(this.lbl_LIO_IN_Gas20_R2);
            this.pnl_LIO_IN_Gas20.Controls.Add(this.lbl_LIO_IN_Gas20_SchedaSmartLine);
            this.pnl_LIO_IN_Gas20.Location = new System.Drawing.Point(0, 0);
            this.pnl_LIO_IN_Gas20.Name = "pnl_LIO_IN_Gas20";
            this.pnl_LIO_IN_Gas20.Size = new System.Drawing.Size(600, 500);
            this.pnl_LIO_IN_Gas20.TabIndex = 55;
            // 
            // lbl_LIO_IN_Gas20_Sensore
            // 
            this.lbl_LIO_IN_Gas20_Sensore.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_Gas20_Sensore.Location = new System.Drawing.Point(417, 113);
            this.lbl_LIO_IN_Gas20_Sensore.Name = "lbl_LIO_IN_Gas20_Sensore";
            this.lbl_LIO_IN_Gas20_Sensore.Size = new System.Drawing.Size(180, 193);
            this.lbl_LIO_IN_Gas20_Sensore.TabIndex = 5;
            // 
            // lbl_LIO_IN_Gas20_R1
            // 
            this.lbl_LIO_IN_Gas20_R1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_Gas20_R1.Location = new System.Drawing.Point(59, 141);
            this.lbl_LIO_IN_Gas20_R1.Name = "lbl_LIO_IN_Gas20_R1";
            this.lbl_LIO_IN_Gas20_R1.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_Gas20_R1.TabIndex = 4;
            // 
            // lbl_LIO_IN_Gas20_R2
            // 
            this.lbl_LIO_IN_Gas20_R2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_Gas20_R2.Location = new System.Drawing.Point(266, 141);
            this.lbl_LIO_IN_Gas20_R2.Name = "lbl_LIO_IN_Gas20_R2";
            this.lbl_LIO_IN_Gas20_R2.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_Gas20_R2.TabIndex = 3;
            // 
            // lbl_LIO_IN_Gas20_SchedaSmartLine
            // 
            this.lbl_LIO_IN_Gas20_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_Gas20_SchedaSmartLine.Location = new System.Drawing.Point(3, 0);
            this.lbl_LIO_IN_Gas20_SchedaSmartLine.Name = "lbl_LIO_IN_Gas20_SchedaSmartLine";
            this.lbl_LIO_IN_Gas20_SchedaSmartLine.Size = new System.Drawing.Size(585, 81);
            this.lbl_LIO_IN_Gas20_SchedaSmartLine.TabIndex = 0;
            // 
            // pnl_LIO_IN_Sprinkler
            // 
            this.pnl_LIO_IN_Sprinkler.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LIO_IN_Sprinkler.BackgroundImage")));
            this.pnl_LIO_IN_Sprinkler.Controls.Add(this.lbl_LIO_IN_Sprinkler_R3);
            this.pnl_LIO_IN_Sprinkler.Controls.Add(this.lbl_LIO_IN_Sprinkler_Contatto);
            this.pnl_LIO_IN_Sprinkler.Controls.Add(this.lbl_LIO_IN_Sprinkler_R1);
            this.pnl_LIO_IN_Sprinkler.Controls.Add(this.lbl_LIO_IN_Sprinkler_R2);
            this.pnl_LIO_IN_Sprinkler.Controls.Add(this.lbl_LIO_IN_Sprinkler_SchedaSmartLine);
            this.pnl_LIO_IN_Sprinkler.Location = new System.Drawing.Point(0, 0);
            this.pnl_LIO_IN_Sprinkler.Name = "pnl_LIO_IN_Sprinkler";
            this.pnl_LIO_IN_Sprinkler.Size = new System.Drawing.Size(600, 500);
            this.pnl_LIO_IN_Sprinkler.TabIndex = 56;
            // 
            // lbl_LIO_IN_Sprinkler_R3
            // 
            this.lbl_LIO_IN_Sprinkler_R3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_Sprinkler_R3.Location = new System.Drawing.Point(517, 260);
            this.lbl_LIO_IN_Sprinkler_R3.Name = "lbl_LIO_IN_Sprinkler_R3";
            this.lbl_LIO_IN_Sprinkler_R3.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_Sprinkler_R3.TabIndex = 6;
            // 
            // lbl_LIO_IN_Sprinkler_Contatto
            // 
            this.lbl_LIO_IN_Sprinkler_Contatto.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_Sprinkler_Contatto.Location = new System.Drawing.Point(199, 138);
            this.lbl_LIO_IN_Sprinkler_Contatto.Name = "lbl_LIO_IN_Sprinkler_Contatto";
            this.lbl_LIO_IN_Sprinkler_Contatto.Size = new System.Drawing.Size(137, 90);
            this.lbl_LIO_IN_Sprinkler_Contatto.TabIndex = 5;
            // 
            // lbl_LIO_IN_Sprinkler_R1
            // 
            this.lbl_LIO_IN_Sprinkler_R1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_Sprinkler_R1.Location = new System.Drawing.Point(19, 127);
            this.lbl_LIO_IN_Sprinkler_R1.Name = "lbl_LIO_IN_Sprinkler_R1";
            this.lbl_LIO_IN_Sprinkler_R1.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_Sprinkler_R1.TabIndex = 4;
            // 
            // lbl_LIO_IN_Sprinkler_R2
            // 
            this.lbl_LIO_IN_Sprinkler_R2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_Sprinkler_R2.Location = new System.Drawing.Point(289, 260);
            this.lbl_LIO_IN_Sprinkler_R2.Name = "lbl_LIO_IN_Sprinkler_R2";
            this.lbl_LIO_IN_Sprinkler_R2.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_Sprinkler_R2.TabIndex = 3;
            // 
            // lbl_LIO_IN_Sprinkler_SchedaSmartLine
            // 
            this.lbl_LIO_IN_Sprinkler_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_Sprinkler_SchedaSmartLine.Location = new System.Drawing.Point(9, 0);
            this.lbl_LIO_IN_Sprinkler_SchedaSmartLine.Name = "lbl_LIO_IN_Sprinkler_SchedaSmartLine";
            this.lbl_LIO_IN_Sprinkler_SchedaSmartLine.Size = new System.Drawing.Size(585, 81);
            this.lbl_LIO_IN_Sprinkler_SchedaSmartLine.TabIndex = 0;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolTip1.IsBalloon = true;
            // 
            // pnl_LIO_IN_SprinklerNC
            // 
            this.pnl_LIO_IN_SprinklerNC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LIO_IN_SprinklerNC.BackgroundImage")));
            this.pnl_LIO_IN_SprinklerNC.Controls.Add(this.lbl_LIO_IN_SprinklerNC_R3);
            this.pnl_LIO_IN_SprinklerNC.Controls.Add(this.lbl_LIO_IN_SprinklerNC_Contatto);
            this.pnl_LIO_IN_SprinklerNC.Controls.Add(this.lbl_LIO_IN_SprinklerNC_R1);
            this.pnl_LIO_IN_SprinklerNC.Controls.Add(this.lbl_LIO_IN_SprinklerNC_R2);
            this.pnl_LIO_IN_SprinklerNC.Controls.Add(this.lbl_LIO_IN_SprinklerNC_SchedaSmartLine);
            this.pnl_LIO_IN_SprinklerNC.Location = new System.Drawing.Point(0, 0);
            this.pnl_LIO_IN_SprinklerNC.Name = "pnl_LIO_IN_SprinklerNC";
            this.pnl_LIO_IN_SprinklerNC.Size = new System.Drawing.Size(600, 500);
            this.pnl_LIO_IN_SprinklerNC.TabIndex = 57;
            // 
            // lbl_LIO_IN_SprinklerNC_R3
            // 
            this.lbl_LIO_IN_SprinklerNC_R3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_SprinklerNC_R3.Location = new System.Drawing.Point(517, 260);
            this.lbl_LIO_IN_SprinklerNC_R3.Name = "lbl_LIO_IN_SprinklerNC_R3";
            this.lbl_LIO_IN_SprinklerNC_R3.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_SprinklerNC_R3.TabIndex = 6;
            // 
            // lbl_LIO_IN_SprinklerNC_Contatto
            // 
            this.lbl_LIO_IN_SprinklerNC_Contatto.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_SprinklerNC_Contatto.Location = new System.Drawing.Point(204, 139);
            this.lbl_LIO_IN_SprinklerNC_Contatto.Name = "lbl_LIO_IN_SprinklerNC_Contatto";
            this.lbl_LIO_IN_SprinklerNC_Contatto.Size = new System.Drawing.Size(129, 89);
            this.lbl_LIO_IN_SprinklerNC_Contatto.TabIndex = 5;
            // 
            // lbl_LIO_IN_SprinklerNC_R1
            // 
            this.lbl_LIO_IN_SprinklerNC_R1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_SprinklerNC_R1.Location = new System.Drawing.Point(19, 127);
            this.lbl_LIO_IN_SprinklerNC_R1.Name = "lbl_LIO_IN_SprinklerNC_R1";
            this.lbl_LIO_IN_SprinklerNC_R1.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_SprinklerNC_R1.TabIndex = 4;
            // 
            // lbl_LIO_IN_SprinklerNC_R2
            // 
            this.lbl_LIO_IN_SprinklerNC_R2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_SprinklerNC_R2.Location = new System.Drawing.Point(289, 260);
            this.lbl_LIO_IN_SprinklerNC_R2.Name = "lbl_LIO_IN_SprinklerNC_R2";
            this.lbl_LIO_IN_SprinklerNC_R2.Size = new System.Drawing.Size(32, 74);
            this.lbl_LIO_IN_SprinklerNC_R2.TabIndex = 3;
            // 
            // lbl_LIO_IN_SprinklerNC_SchedaSmartLine
            // 
            this.lbl_LIO_IN_SprinklerNC_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_IN_SprinklerNC_SchedaSmartLine.Location = new System.Drawing.Point(9, 0);
            this.lbl_LIO_IN_SprinklerNC_SchedaSmartLine.Name = "lbl_LIO_IN_SprinklerNC_SchedaSmartLine";
            this.lbl_LIO_IN_SprinklerNC_SchedaSmartLine.Size = new System.Drawing.Size(585, 81);
            this.lbl_LIO_IN_SprinklerNC_SchedaSmartLine.TabIndex = 0;
            // 
            // pnl_LIO_OUT_Uscite
            // 
            this.pnl_LIO_OUT_Uscite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_LIO_OUT_Uscite.BackgroundImage")));
            this.pnl_LIO_OUT_Uscite.Controls.Add(this.lbl_LIO_OUT_Uscite_LED);
            this.pnl_LIO_OUT_Uscite.Controls.Add(this.lbl_LIO_OUT_Uscite_RELE);
            this.pnl_LIO_OUT_Uscite.Controls.Add(this.lbl_LIO_OUT_Uscite_SchedaSmartLine);
            this.pnl_LIO_OUT_Uscite.Location = new System.Drawing.Point(0, 0);
            this.pnl_LIO_OUT_Uscite.Name = "pnl_LIO_OUT_Uscite";
            this.pnl_LIO_OUT_Uscite.Size = new System.Drawing.Size(600, 500);
            this.pnl_LIO_OUT_Uscite.TabIndex = 58;
            // 
            // lbl_LIO_OUT_Uscite_LED
            // 
            this.lbl_LIO_OUT_Uscite_LED.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_OUT_Uscite_LED.Location = new System.Drawing.Point(116, 160);
            this.lbl_LIO_OUT_Uscite_LED.Name = "lbl_LIO_OUT_Uscite_LED";
            this.lbl_LIO_OUT_Uscite_LED.Size = new System.Drawing.Size(135, 146);
            this.lbl_LIO_OUT_Uscite_LED.TabIndex = 6;
            // 
            // lbl_LIO_OUT_Uscite_RELE
            // 
            this.lbl_LIO_OUT_Uscite_RELE.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_OUT_Uscite_RELE.Location = new System.Drawing.Point(328, 127);
            this.lbl_LIO_OUT_Uscite_RELE.Name = "lbl_LIO_OUT_Uscite_RELE";
            this.lbl_LIO_OUT_Uscite_RELE.Size = new System.Drawing.Size(160, 123);
            this.lbl_LIO_OUT_Uscite_RELE.TabIndex = 5;
            // 
            // lbl_LIO_OUT_Uscite_SchedaSmartLine
            // 
            this.lbl_LIO_OUT_Uscite_SchedaSmartLine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LIO_OUT_Uscite_SchedaSmartLine.Location = new System.Drawing.Point(9, 0);
            this.lbl_LIO_OUT_Uscite_SchedaSmartLine.Name = "lbl_LIO_OUT_Uscite_SchedaSmartLine";
            this.lbl_LIO_OUT_Uscite_SchedaSmartLine.Size = new System.Drawing.Size(585, 81);
            this.lbl_LIO_OUT_Uscite_SchedaSmartLine.TabIndex = 0;
            // 
            // FrmCablaggi_IO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(600, 501);
            this.Controls.Add(this.pnl_LIO_OUT_Uscite);
            this.Controls.Add(this.pnl_LIO_IN_SprinklerNC);
            this.Controls.Add(this.pnl_LIO_IN_Sprinkler);
            this.Controls.Add(this.pnl_LIO_IN_Gas20);
            this.Controls.Add(this.pnl_LIO_IN_AllarmeFuoco);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCablaggi_IO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmCablaggi_IO_KeyPress);
            this.pnl_LIO_IN_AllarmeFuoco.ResumeLayout(false);
            this.pnl_LIO_IN_Gas20.ResumeLayout(false);
            this.pnl_LIO_IN_Sprinkler.ResumeLayout(false);
            this.pnl_LIO_IN_SprinklerNC.ResumeLayout(false);
            this.pnl_LIO_OUT_Uscite.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnl_LIO_IN_AllarmeFuoco;
        private System.Windows.Forms.Label lbl_LIO_IN_AllarmeFuoco_PulsanteAllarme;
        private System.Windows.Forms.Label lbl_LIO_IN_AllarmeFuoco_R2;
        private System.Windows.Forms.Label lbl_LIO_IN_AllarmeFuoco_R1;
        private System.Windows.Forms.Label lbl_LIO_IN_AllarmeFuoco_R3;
        private System.Windows.Forms.Label lbl_LIO_IN_AllarmeFuoco_SchedaSmartLine;
        private System.Windows.Forms.Panel pnl_LIO_IN_Gas20;
        private System.Windows.Forms.Label lbl_LIO_IN_Gas20_Sensore;
        private System.Windows.Forms.Label lbl_LIO_IN_Gas20_R1;
        private System.Windows.Forms.Label lbl_LIO_IN_Gas20_R2;
        private System.Windows.Forms.Label lbl_LIO_IN_Gas20_SchedaSmartLine;
        private System.Windows.Forms.Panel pnl_LIO_IN_Sprinkler;
        private System.Windows.Forms.Label lbl_LIO_IN_Sprinkler_R3;
        private System.Windows.Forms.Label lbl_LIO_IN_Sprinkler_Contatto;
        private System.Windows.Forms.Label lbl_LIO_IN_Sprinkler_R1;
        private System.Windows.Forms.Label lbl_LIO_IN_Sprinkler_R2;
        private System.Windows.Forms.Label lbl_LIO_IN_Sprinkler_SchedaSmartLine;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnl_LIO_IN_SprinklerNC;
        private System.Windows.Forms.Label lbl_LIO_IN_SprinklerNC_R3;
        private System.Windows.Forms.Label lbl_LIO_IN_SprinklerNC_Contatto;
        private System.Windows.Forms.Label lbl_LIO_IN_SprinklerNC_R1;
        private System.Windows.Forms.Label lbl_LIO_IN_SprinklerNC_R2;
        private System.Windows.Forms.Label lbl_LIO_IN_SprinklerNC_SchedaSmartLine;
        private System.Windows.Forms.Panel pnl_LIO_OUT_Uscite;
        private System.Windows.Forms.Label lbl_LIO_OUT_Uscite_LED;
        private System.Windows.Forms.Label lbl_LIO_OUT_Uscite_RELE;
        private System.Windows.Forms.Label lbl_LIO_OUT_Uscite_SchedaSmartLine;
    }
}
