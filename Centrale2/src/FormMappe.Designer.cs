using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using System.Windows.Forms.VisualStyles;
using System.Collections.Generic;

namespace Centrale2
{
	public class FormMappe : System.Windows.Forms.Form
	{

		private general.Tag_RAM_Globale _SP_RAMGlobale;
		private globaldef.globaldatatype _DatiGlobali;
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		public SP_Main2.centrali[] CentraliGrigliaLoops;
		public SP_Main2.centrali[] AggiornaGrigliaLoops;
		private general.T_tppoint[] _TempAGGIORNA;
		public byte nCent = 0;
		public byte nLoop = 0;
		private general.T_LoopDevPrg[] _appoggioLoop = new general.T_LoopDevPrg[241];
		private general.T_tppoint[] _appoggioTemp = new general.T_tppoint[241];
		private System.Byte[] _appEmergency = new System.Byte[241];

		public FormMappe(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali,
                        globaldef.globaldatatype.DatiAnagrafici Cliente,byte _nCent, byte _nLoop,
                        SP_Main2.centrali[] _CentraliGrigliaLoops,
                        SP_Main2.centrali[] _AggiornaGrigliaLoops,
                        general.T_tppoint[] TempAGGIORNA)
		{
			InitializeComponent();
			_DatiGlobali = DatiGlobali;
			_SP_RAMGlobale = RamGlobale;
			_Cliente = Cliente;

			nCent = _nCent;
			nLoop = _nLoop;

            CentraliGrigliaLoops = _CentraliGrigliaLoops;
            AggiornaGrigliaLoops = _AggiornaGrigliaLoops;

            _TempAGGIORNA = TempAGGIORNA;
        }

        private void FormMappe_Load(object sender, EventArgs e)
        {
            creaLoopZone(ref panel1, nLoop, nCent);
            creaLoopZoneAggiornaAppoggio(ref panel2, nLoop, nCent);
        }

		public int ScrollingRowIndex = 0;
		public bool ok = false;

		public int DimIcoLoop = 30;

        public void creaLoopZone(ref System.Windows.Forms.Panel pannello, byte LoopNum, byte nCent)
        {

            int numControlli = pannello.Controls.Count;

            for(int i = 0; i < numControlli; i++)
            {
                pannello.Controls[0].Dispose();
            }

            System.GC.Collect();

            for (int i = 0; i < 241; i++)
            {
                for (int j = 0; j < 241; j++)
                {
                    if (CentraliGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j] != -1)
                    {
                        if ((_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[j].Status.Enrolled)
                            || (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                            || (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[CentraliGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j]].Status.Enrolled))
                        {
                            trovaFigli(CentraliGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j], LoopNum, nCent);

                            bool disegnaFiglio = false;
                            if (Figli.Count > 0)
                            {
                                disegnaFiglio = true;
                            }
                            else
                            { disegnaFiglio = false; }

                            creaNodo(CentraliGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j], DimIcoLoop, i, j, true, 160, 50, imgLST_Apollo, disegnaFiglio, ref pannello, LoopNum, nCent);
                            System.GC.Collect();
                        }
                    }
                }
            }

        }

        public void creaLoopZoneAggiorna(ref System.Windows.Forms.Panel pannello, byte LoopNum, byte nCent)
        {

            int numControlli = pannello.Controls.Count;

            for (int i = 0; i < numControlli; i++)
            {
                pannello.Controls[0].Dispose();
            }

            System.GC.Collect();

            for (int i = 0; i < 241; i++)
            {
                for (int j = 0; j < 241; j++)
                {
                    if (AggiornaGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j] != -1)
                        if ( (_SP_RAMGlobale.TempLoop[nCent].Tpoint[j].Logical != 255) 
                            || (_SP_RAMGlobale.TempLoop[nCent].Tpoint[i].Logical != 255) 
                            || (_SP_RAMGlobale.TempLoop[nCent].Tpoint[AggiornaGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j]].Logical != 255))
                    {
                        trovaFigliAggiorna(AggiornaGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j], LoopNum, nCent);

                        bool disegnaFiglio = false;
                        if (Figli.Count > 0)
                        {
                            disegnaFiglio = true;
                        }
                        else
                        { disegnaFiglio = false; }
                        
                        creaNodoAggiorna(AggiornaGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j], DimIcoLoop, i, j, true, 160, 50, imgLST_Apollo, disegnaFiglio, ref pannello, LoopNum, nCent);
                        System.GC.Collect();
                    }
                }
            }

        }

        public void creaLoopZoneAggiornaAppoggio(ref System.Windows.Forms.Panel pannello, byte LoopNum, byte nCent)
        {

            int numControlli = pannello.Controls.Count;

            for (int i = 0; i < numControlli; i++)
            {
                pannello.Controls[0].Dispose();
            }

            System.GC.Collect();

            for (int i = 0; i < 241; i++)
            {
                for (int j = 0; j < 241; j++)
                {
                    if (AggiornaGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j] != -1)
                        if ((_TempAGGIORNA[j].Logical != 255)
                            || (_TempAGGIORNA[i].Logical != 255)
                            || (_TempAGGIORNA[AggiornaGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j]].Logical != 255))
                    {
                        trovaFigliAggiorna(AggiornaGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j], LoopNum, nCent);

                        bool disegnaFiglio = false;
                        if (Figli.Count > 0)
                        {
                            disegnaFiglio = true;
                        }
                        else
                        { disegnaFiglio = false; }

                        creaNodoAggiornaApoggio(AggiornaGrigliaLoops[nCent].GrigliaLoops[LoopNum].Griglia[i, j], DimIcoLoop, i, j, true, 160, 50, imgLST_Apollo, disegnaFiglio, ref pannello, LoopNum, nCent);
                        System.GC.Collect();
                    }
                }
            }
        }

        public static System.Drawing.Font ChangeFontSize(System.Drawing.Font font, float fontSize)
        {
            if (font != null)
            {
                float oldSize = font.Size;

                if (oldSize != fontSize)
                    font = new System.Drawing.Font(font.Name, fontSize, font.Style, font.Unit,
                  font.GdiCharSet, font.GdiVerticalFont);
            }

            return font;
        }

        public byte typeToiconIndex(byte type, byte typeLoop, byte Typology)
        {
            switch (typeLoop)
            {
                case 0:
                    switch (type)
                    {
                        case 17:
                            return 7;
                        case 14:
                            return 5;
                        case 15:
                            return 4;
                        case 16:
                            return 6;

                        case 8:
                        case 37:
                            return 4;
                        case 12:
                        case 40:
                            return 3;
                        case 41:
                            return 2;
                        case 9:
                        case 10:
                        case 11:
                        case 13:
                        case 38:
                        case 39:
                            return 1;
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 32:
                        case 33:
                        case 34:
                        case 35:
                        case 36:                        
                        case 42:
                        case 43:
                            return 0;
                    } break;
                case 1:
                    switch (type)
                    {
                        case 5:
                            return 0;                            
                        case 29:
                            return 1;
                        case 6:
                            return 2;
                        case 12:
                            return 6;
                        case 2:
                            return 7;
                        case 4:
                            return 8;
                        case 1:
                            return 9;
                        case 31:
                            return 10;
                    } break;
                case 2:
                case 4:
                    switch (type)
                    {
                        case 1:
                        case 9:
                        case 49:
                            return 20;
                        case 2:
                        case 8:
                        case 20:
                        case 26:
                            return 23;
                        case 15:
                        case 30:
                            return 25;
                        case 31:
                        case 63:
                            return 26;
                        case 4:
                        case 7:
                        case 12:
                        case 16:
                        case 23:
                        case 25:
                            return 23;
                        case 5:
                            return 5;
                        case 3:
                            return 7;
                        case 29:
                            return 5;
                        case 6:
                            return 8;
                        case 14:
                            return 9;
                        case 13:
                            return 18;
                        case 21:
                            return 19;
                        case 35:
                        case 37:
                        case 38:
                        case 43:
                        case 61:
                            return 0;
                    } break;
                case 3:
                    switch (type)
                    {
                        case 4:
                            return 3;
                        case 5:
                            return 4;
                        case 6:
                            return 5;
                        case 7:
                            return 6;
                        case 8:
                            return 7;
                        case 9:
                            return 8;
                        case 1:
                            return 0;
                        case 2:
                            return 1;
                        case 3:
                            return 2;
                        case 10:
                            return 9;
                        case 11:
                            return 10;
                        case 12:
                            return 11;
                        case 13:
                            return 12;                        
                    } break;
            }

            if (typeLoop == 2)
                return 28;
            else if (typeLoop == 0)
                return 8;
            else if (typeLoop == 3)
                return 9;
            else
                return 9;
        }

        public void trovaInGriglia2(int nodo, ref int[] cordinate, byte nLoop, byte nCent)
        {

            cordinate[0] = -1;
            cordinate[1] = -1;

            for (int i = 0; i < 241; i++)
            {
                for (int j = 0; j < 241; j++)
                {
                    if (CentraliGrigliaLoops[nCent].GrigliaLoops[nLoop].Griglia[i, j] == nodo)
                    {
                        cordinate[0] = i;
                        cordinate[1] = j;
                        return;
                    }
                }
            }
            return;
        }

        public void trovaInGriglia2Aggiorna(int nodo, ref int[] cordinate, byte nLoop, byte nCent)
        {

            cordinate[0] = -1;
            cordinate[1] = -1;

            for (int i = 0; i < 241; i++)
            {
                for (int j = 0; j < 241; j++)
                {
                    if (AggiornaGrigliaLoops[nCent].GrigliaLoops[nLoop].Griglia[i, j] == nodo)
                    {
                        cordinate[0] = i;
                        cordinate[1] = j;
                        return;
                    }
                }
            }
            return;
        }

        public void creaNodo(int nodo, int gapObj, int startX, int startY, bool Online, int xRadice, int yRadice, System.Windows.Forms.ImageList myItem, bool disegnaConnettore, ref System.Windows.Forms.Panel pannello, byte LoopNum, byte nCent)
        {
            int errore = 0;

            try
            {
                System.Windows.Forms.Label btLabel = new System.Windows.Forms.Label();
                System.Windows.Forms.PictureBox pbV = new System.Windows.Forms.PictureBox();
                System.Windows.Forms.Label btTooltip = new System.Windows.Forms.Label();
                btTooltip.AutoSize = false;
                btTooltip.Font = ChangeFontSize(btTooltip.Font, 6);
                btTooltip.Width = 130;
                btTooltip.Height = 50;
                btTooltip.TextAlign = System.Drawing.ContentAlignment.TopRight;

                System.Windows.Forms.ToolTip tooltipDMmain = new System.Windows.Forms.ToolTip();
                System.Windows.Forms.ToolTip tooltipDM = new System.Windows.Forms.ToolTip();

                tooltipDMmain.AutoPopDelay = 5000;
                tooltipDMmain.InitialDelay = 1000;
                tooltipDMmain.ReshowDelay = 500;
                tooltipDMmain.ShowAlways = true;

                tooltipDM = tooltipDMmain;

                errore = 20;
                btTooltip.Text += nodo.ToString("000");
                btTooltip.Text += Environment.NewLine;
                btTooltip.Text += myLib.general.ConvertAny2Any(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].PhyAddress.ToString(),10,16);

                tooltipDM.SetToolTip(btLabel, btTooltip.Text + Environment.NewLine +
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Descrizione);
                tooltipDMmain.SetToolTip(btTooltip, btTooltip.Text);

                btLabel.Top = startX * (gapObj * 2) + yRadice;
                btLabel.Left = startY * (gapObj * 2) + xRadice;

                _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].imgIndex = typeToiconIndex(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Type, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Status.Typology);
                btLabel.ImageIndex = (int)_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].imgIndex;
                btLabel.ImageList = (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 2 || _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 4) ? myItem : imgLST_Talmenex;

                errore = 30;
                btLabel.Width = gapObj;
                btLabel.Height = gapObj;
                pbV.Height = gapObj;
                pbV.Width = gapObj;
                pbV.Top = btLabel.Top + gapObj;
                pbV.Left = btLabel.Left;
                pbV.Name = "imgNodoV" + nodo;
                pbV.Tag = "Tipo=V";
                btLabel.FlatStyle = btPadre.FlatStyle;

                if (SelectFather == nodo)
                    btLabel.BackColor = Color.Crimson;

                errore = 1;


                System.Drawing.Bitmap tempImg = new System.Drawing.Bitmap(pbLineV.Image);
                tempImg.MakeTransparent(Color.FromArgb(255, 255, 255));

                pbV.Image = tempImg;

                pbV.BringToFront();
                pbV.Refresh();
                pbV.BringToFront();

                pbV.Image = pbLineV.Image;
                pbV.SizeMode = pbLineV.SizeMode;



                errore = 4;

                pannello.Controls.Add(btLabel);

                btTooltip.Top = btLabel.Top;
                btTooltip.Left = btLabel.Left - (135);//fisso

                pannello.Controls.Add(btTooltip);//messa prima in assoluto per farlo sotto				

                errore = 7;

                trovaFigli(nodo, LoopNum, nCent);

                if (Figli.Count > 0)
                {
                    pbV.BringToFront();
                    pannello.Controls.Add(pbV);

                    if (Figli.Count > 1)
                    {
                        System.Windows.Forms.PictureBox btSN = new System.Windows.Forms.PictureBox();
                        btSN.Name = "btImageSN" + nodo;
                        btSN.Height = gapObj * 2;
                        btSN.Width = gapObj;

                        System.Drawing.Bitmap tempImgSN = new System.Drawing.Bitmap(pbLinePadre.Image);
                        tempImg.MakeTransparent(Color.FromArgb(255, 255, 255));

                        btSN.Image = tempImgSN;

                        btSN.SendToBack();
                        btSN.Image = pbLinePadre.Image;
                        btSN.Image = pbLinePadre.Image;
                        btSN.SizeMode = pbLinePadre.SizeMode;
                       
                        btSN.Top = btLabel.Top;
                        btSN.Left = btLabel.Left + gapObj;

                        pannello.Controls.Add(btSN);

                        errore = 2;

                        int nodoPrec = Figli[0];
                        int nodoSucc = 0;

                        int posizionePrec = btSN.Left + gapObj;

                        for (int i = 1; i < Figli.Count; i++)
                        {
                            int[] cordinatePrec = new int[2];
                            int[] cordinateSucc = new int[2];

                            nodoSucc = Figli[i];

                            trovaInGriglia2(nodoPrec, ref cordinatePrec, LoopNum, nCent);
                            trovaInGriglia2(nodoSucc, ref cordinateSucc, LoopNum, nCent);

                            int lenX = cordinateSucc[1] - cordinatePrec[1];


                            if (lenX == 1)//sotto
                            {
                                if (i == (Figli.Count - 1))//ultimo figlio
                                {
                                    if (i != 1)//non e' il primo
                                    {
                                        System.Windows.Forms.PictureBox btSNgiunto = new System.Windows.Forms.PictureBox();
                                        btSNgiunto.Name = "btGiunto" + nodo;
                                        btSNgiunto.Height = gapObj;
                                        btSNgiunto.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNnoAtt = new System.Drawing.Bitmap(imageListConnect.Images[6]);
                                        tempImgSNnoAtt.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNgiunto.Image = tempImgSNnoAtt;

                                        btSNgiunto.SendToBack();
                                        btSNgiunto.SizeMode = pbLinePadre.SizeMode;

                                        btSNgiunto.Top = btLabel.Top + gapObj;
                                        btSNgiunto.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNgiunto);




                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;
                                        pbV.Tag = "Tipo=V";
                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineFiglio.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNultimoF);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;
                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineFiglio.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = btLabel.Left + ((i + 1) * gapObj);

                                        pannello.Controls.Add(btSNultimoF);
                                    }

                                }
                                else
                                {
                                    if (i == 1)
                                    {
                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;
                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineT.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNultimoF);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.PictureBox btSNgiunto = new System.Windows.Forms.PictureBox();
                                        btSNgiunto.Name = "btGiunto" + nodo;
                                        btSNgiunto.Height = gapObj;
                                        btSNgiunto.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNnoAtt = new System.Drawing.Bitmap(pbLineO.Image);
                                        tempImgSNnoAtt.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNgiunto.Image = tempImgSNnoAtt;

                                        btSNgiunto.SendToBack();
                                        btSNgiunto.SizeMode = pbLinePadre.SizeMode;

                                        btSNgiunto.Top = btLabel.Top + gapObj;
                                        btSNgiunto.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNgiunto);

                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;

                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineT.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNultimoF);
                                    }
                                }
                            }
                            else//più in la
                            {
                                if (i == (Figli.Count - 1))//ultimo figlio
                                {
                                    //fila
                                    System.Windows.Forms.PictureBox btSNgiunto = new System.Windows.Forms.PictureBox();
                                    btSNgiunto.Name = "btGiunto" + nodo;
                                    btSNgiunto.Height = gapObj;
                                    btSNgiunto.Width = ((gapObj * lenX) + (gapObj * (lenX - 2)));
                                    if (btSNgiunto.Width <= 0) btSNgiunto.Width = (btSNgiunto.Width * -1);

                                    System.Drawing.Bitmap tempImgSNnoAtt = new System.Drawing.Bitmap(pbLineO.Image);
                                    tempImgSNnoAtt.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNgiunto.Image = tempImgSNnoAtt;

                                    btSNgiunto.SendToBack();
                                    btSNgiunto.SizeMode = pbLinePadre.SizeMode;

                                    btSNgiunto.Top = btLabel.Top + gapObj;
                                    btSNgiunto.Left = posizionePrec;
                                    posizionePrec += btSNgiunto.Width;

                                    pannello.Controls.Add(btSNgiunto);

                                    errore = 2;

                                    System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                    btSNultimoF.Name = "btUltimoF" + nodo;

                                    btSNultimoF.Height = gapObj;
                                    btSNultimoF.Width = gapObj;

                                    System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineFiglio.Image);
                                    tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNultimoF.Image = tempImgSNltimoF;

                                    btSNultimoF.SendToBack();
                                    btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                    btSNultimoF.Top = btLabel.Top + gapObj;

                                    btSNultimoF.Left = posizionePrec;
                                    posizionePrec += btSNgiunto.Width;

                                    pannello.Controls.Add(btSNultimoF);
                                }
                                else//arrivano giunti
                                {
                                    System.Windows.Forms.PictureBox btSNnodo = new System.Windows.Forms.PictureBox();
                                    btSNnodo.Name = "btImageO" + nodo;
                                    btSNnodo.Height = gapObj;
                                    btSNnodo.Width = ((gapObj * lenX) + (gapObj * (lenX - 2)));
                                    if (btSNnodo.Width <= 0) btSNnodo.Width = (btSNnodo.Width * -1);

                                    tempImgSN = new System.Drawing.Bitmap(pbLineO.Image);
                                    tempImgSN.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNnodo.Image = tempImgSN;

                                    btSNnodo.SendToBack();
                                    btSNnodo.SizeMode = pbLinePadre.SizeMode;

                                    btSNnodo.Top = btLabel.Top + gapObj;
                                    btSNnodo.Left = btLabel.Left + gapObj;

                                    btSNnodo.Left = posizionePrec;
                                    posizionePrec += btSNnodo.Width;

                                    pannello.Controls.Add(btSNnodo);


                                    System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                    btSNultimoF.Name = "btUltimoF" + nodo;

                                    btSNultimoF.Height = gapObj;
                                    btSNultimoF.Width = gapObj;

                                    System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineT.Image);
                                    tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNultimoF.Image = tempImgSNltimoF;

                                    btSNultimoF.SendToBack();
                                    btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                    btSNultimoF.Top = btLabel.Top + gapObj;

                                    btSNultimoF.Left = posizionePrec;
                                    posizionePrec += gapObj;

                                    pannello.Controls.Add(btSNultimoF);
                                }

                            }


                            nodoPrec = Figli[i];

                        }



                    }


                }
                else
                {
                    if (disegnaConnettore)
                        pannello.Controls.Add(pbV);
                    errore = 5;
                }

                if (pannello.Name == "panelZoneLoop")
                {
                    btLabel.Name = "btDeZone" + nodo;
                }
                else
                {
                    btLabel.Name = "btDevice" + nodo;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("creaNodo " + errore.ToString() + " " + ex.Message);
            }

        }

        public void creaNodoAggiornaApoggio(int nodo, int gapObj, int startX, int startY, bool Online, int xRadice, int yRadice, System.Windows.Forms.ImageList myItem, bool disegnaConnettore, ref System.Windows.Forms.Panel pannello, byte LoopNum, byte nCent)
        {
            int errore = 0;

            try
            {
                System.Windows.Forms.Label btLabel = new System.Windows.Forms.Label();
                System.Windows.Forms.PictureBox pbV = new System.Windows.Forms.PictureBox();
                System.Windows.Forms.Label btTooltip = new System.Windows.Forms.Label();
                btTooltip.AutoSize = false;
                btTooltip.Font = ChangeFontSize(btTooltip.Font, 6);
                btTooltip.Width = 130;
                btTooltip.Height = 50;
                btTooltip.TextAlign = System.Drawing.ContentAlignment.TopRight;

                System.Windows.Forms.ToolTip tooltipDMmain = new System.Windows.Forms.ToolTip();
                System.Windows.Forms.ToolTip tooltipDM = new System.Windows.Forms.ToolTip();

                tooltipDMmain.AutoPopDelay = 5000;
                tooltipDMmain.InitialDelay = 1000;
                tooltipDMmain.ReshowDelay = 500;
                tooltipDMmain.ShowAlways = true;

                tooltipDM = tooltipDMmain;

                errore = 20;
                btTooltip.Text += nodo.ToString("000");
                btTooltip.Text += Environment.NewLine;
                UInt32 adress = ((((((Convert.ToUInt32(_TempAGGIORNA[nodo].Address[0])) * 256) + Convert.ToUInt32(_TempAGGIORNA[nodo].Address[1])) * 256) + Convert.ToUInt32(_TempAGGIORNA[nodo].Address[2])) * 256) + _TempAGGIORNA[nodo].Address[3];
                btTooltip.Text += myLib.general.ConvertAny2Any(Convert.ToString(adress), 10, 16);

                tooltipDMmain.SetToolTip(btTooltip, btTooltip.Text);

                btLabel.Top = startX * (gapObj * 2) + yRadice;
                btLabel.Left = startY * (gapObj * 2) + xRadice;

                int icon = typeToiconIndex(_TempAGGIORNA[nodo].Type, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Status.Typology);
                btLabel.ImageIndex = icon;
                btLabel.ImageList = (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 2 || _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 4) ? myItem : imgLST_Talmenex;

                errore = 30;
                btLabel.Width = gapObj;
                btLabel.Height = gapObj;
                pbV.Height = gapObj;
                pbV.Width = gapObj;
                pbV.Top = btLabel.Top + gapObj;
                pbV.Left = btLabel.Left;
                pbV.Name = "imgNodoV" + nodo;
                pbV.Tag = "Tipo=V";
                btLabel.FlatStyle = btPadre.FlatStyle;

                if (_TempAGGIORNA[nodo].Posizione.Contains("Red"))
                    btLabel.BackColor = Color.Red;

                if (_TempAGGIORNA[nodo].Posizione.Contains("Yellow"))
                    btLabel.BackColor = Color.Yellow;

                errore = 1;


                System.Drawing.Bitmap tempImg = new System.Drawing.Bitmap(pbLineV.Image);
                tempImg.MakeTransparent(Color.FromArgb(255, 255, 255));

                pbV.Image = tempImg;

                pbV.BringToFront();
                pbV.Refresh();
                pbV.BringToFront();

                pbV.Image = pbLineV.Image;
                pbV.SizeMode = pbLineV.SizeMode;



                errore = 4;

                pannello.Controls.Add(btLabel);

                btTooltip.Top = btLabel.Top;
                btTooltip.Left = btLabel.Left - (135);//fisso

                pannello.Controls.Add(btTooltip);//messa prima in assoluto per farlo sotto				

                errore = 7;

                trovaFigliAggiorna(nodo, LoopNum, nCent);

                if (Figli.Count > 0)
                {
                    pbV.BringToFront();
                    pannello.Controls.Add(pbV);

                    if (Figli.Count > 1)
                    {
                        System.Windows.Forms.PictureBox btSN = new System.Windows.Forms.PictureBox();
                        btSN.Name = "btImageSN" + nodo;
                        btSN.Height = gapObj * 2;
                        btSN.Width = gapObj;

                        System.Drawing.Bitmap tempImgSN = new System.Drawing.Bitmap(pbLinePadre.Image);
                        tempImg.MakeTransparent(Color.FromArgb(255, 255, 255));

                        btSN.Image = tempImgSN;

                        btSN.SendToBack();
                        btSN.Image = pbLinePadre.Image;
                        btSN.Image = pbLinePadre.Image;
                        btSN.SizeMode = pbLinePadre.SizeMode;

                        btSN.Top = btLabel.Top;
                        btSN.Left = btLabel.Left + gapObj;

                        pannello.Controls.Add(btSN);

                        errore = 2;

                        int nodoPrec = Figli[0];
                        int nodoSucc = 0;

                        int posizionePrec = btSN.Left + gapObj;

                        for (int i = 1; i < Figli.Count; i++)
                        {
                            int[] cordinatePrec = new int[2];
                            int[] cordinateSucc = new int[2];

                            nodoSucc = Figli[i];

                            trovaInGriglia2Aggiorna(nodoPrec, ref cordinatePrec, LoopNum, nCent);
                            trovaInGriglia2Aggiorna(nodoSucc, ref cordinateSucc, LoopNum, nCent);

                            int lenX = cordinateSucc[1] - cordinatePrec[1];


                            if (lenX == 1)//sotto
                            {
                                if (i == (Figli.Count - 1))//ultimo figlio
                                {
                                    if (i != 1)//non e' il primo
                                    {
                                        System.Windows.Forms.PictureBox btSNgiunto = new System.Windows.Forms.PictureBox();
                                        btSNgiunto.Name = "btGiunto" + nodo;
                                        btSNgiunto.Height = gapObj;
                                        btSNgiunto.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNnoAtt = new System.Drawing.Bitmap(imageListConnect.Images[6]);
                                        tempImgSNnoAtt.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNgiunto.Image = tempImgSNnoAtt;

                                        btSNgiunto.SendToBack();
                                        btSNgiunto.SizeMode = pbLinePadre.SizeMode;

                                        btSNgiunto.Top = btLabel.Top + gapObj;
                                        btSNgiunto.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNgiunto);




                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;
                                        pbV.Tag = "Tipo=V";
                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineFiglio.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNultimoF);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;
                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineFiglio.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = btLabel.Left + ((i + 1) * gapObj);

                                        pannello.Controls.Add(btSNultimoF);
                                    }

                                }
                                else
                                {
                                    if (i == 1)
                                    {
                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;
                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineT.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNultimoF);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.PictureBox btSNgiunto = new System.Windows.Forms.PictureBox();
                                        btSNgiunto.Name = "btGiunto" + nodo;
                                        btSNgiunto.Height = gapObj;
                                        btSNgiunto.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNnoAtt = new System.Drawing.Bitmap(pbLineO.Image);
                                        tempImgSNnoAtt.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNgiunto.Image = tempImgSNnoAtt;

                                        btSNgiunto.SendToBack();
                                        btSNgiunto.SizeMode = pbLinePadre.SizeMode;

                                        btSNgiunto.Top = btLabel.Top + gapObj;
                                        btSNgiunto.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNgiunto);

                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;

                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineT.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNultimoF);
                                    }
                                }
                            }
                            else//più in la
                            {
                                if (i == (Figli.Count - 1))//ultimo figlio
                                {
                                    //fila
                                    System.Windows.Forms.PictureBox btSNgiunto = new System.Windows.Forms.PictureBox();
                                    btSNgiunto.Name = "btGiunto" + nodo;
                                    btSNgiunto.Height = gapObj;
                                    btSNgiunto.Width = ((gapObj * lenX) + (gapObj * (lenX - 2)));
                                    if (btSNgiunto.Width <= 0) btSNgiunto.Width = (btSNgiunto.Width * -1);

                                    System.Drawing.Bitmap tempImgSNnoAtt = new System.Drawing.Bitmap(pbLineO.Image);
                                    tempImgSNnoAtt.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNgiunto.Image = tempImgSNnoAtt;

                                    btSNgiunto.SendToBack();
                                    btSNgiunto.SizeMode = pbLinePadre.SizeMode;

                                    btSNgiunto.Top = btLabel.Top + gapObj;
                                    btSNgiunto.Left = posizionePrec;
                                    posizionePrec += btSNgiunto.Width;

                                    pannello.Controls.Add(btSNgiunto);

                                    errore = 2;

                                    System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                    btSNultimoF.Name = "btUltimoF" + nodo;

                                    btSNultimoF.Height = gapObj;
                                    btSNultimoF.Width = gapObj;

                                    System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineFiglio.Image);
                                    tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNultimoF.Image = tempImgSNltimoF;

                                    btSNultimoF.SendToBack();
                                    btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                    btSNultimoF.Top = btLabel.Top + gapObj;

                                    btSNultimoF.Left = posizionePrec;
                                    posizionePrec += btSNgiunto.Width;

                                    pannello.Controls.Add(btSNultimoF);
                                }
                                else//arrivano giunti
                                {
                                    System.Windows.Forms.PictureBox btSNnodo = new System.Windows.Forms.PictureBox();
                                    btSNnodo.Name = "btImageO" + nodo;
                                    btSNnodo.Height = gapObj;
                                    btSNnodo.Width = ((gapObj * lenX) + (gapObj * (lenX - 2)));
                                    if (btSNnodo.Width <= 0) btSNnodo.Width = (btSNnodo.Width * -1);

                                    tempImgSN = new System.Drawing.Bitmap(pbLineO.Image);
                                    tempImgSN.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNnodo.Image = tempImgSN;

                                    btSNnodo.SendToBack();
                                    btSNnodo.SizeMode = pbLinePadre.SizeMode;

                                    btSNnodo.Top = btLabel.Top + gapObj;
                                    btSNnodo.Left = btLabel.Left + gapObj;

                                    btSNnodo.Left = posizionePrec;
                                    posizionePrec += btSNnodo.Width;

                                    pannello.Controls.Add(btSNnodo);


                                    System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                    btSNultimoF.Name = "btUltimoF" + nodo;

                                    btSNultimoF.Height = gapObj;
                                    btSNultimoF.Width = gapObj;

                                    System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineT.Image);
                                    tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNultimoF.Image = tempImgSNltimoF;

                                    btSNultimoF.SendToBack();
                                    btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                    btSNultimoF.Top = btLabel.Top + gapObj;

                                    btSNultimoF.Left = posizionePrec;
                                    posizionePrec += gapObj;

                                    pannello.Controls.Add(btSNultimoF);
                                }

                            }


                            nodoPrec = Figli[i];

                        }



                    }


                }
                else
                {
                    if (disegnaConnettore)
                        pannello.Controls.Add(pbV);
                    errore = 5;
                }

                if (pannello.Name == "panelZoneLoop")
                {
                    btLabel.Name = "btDeZone" + nodo;
                }
                else
                {
                    btLabel.Name = "btDevice" + nodo;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("creaNodo " + errore.ToString() + " " + ex.Message);
            }

        }

        public void creaNodoAggiorna(int nodo, int gapObj, int startX, int startY, bool Online, int xRadice, int yRadice, System.Windows.Forms.ImageList myItem, bool disegnaConnettore, ref System.Windows.Forms.Panel pannello, byte LoopNum, byte nCent)
        {
            int errore = 0;

            try
            {
                System.Windows.Forms.Label btLabel = new System.Windows.Forms.Label();
                System.Windows.Forms.PictureBox pbV = new System.Windows.Forms.PictureBox();
                System.Windows.Forms.Label btTooltip = new System.Windows.Forms.Label();
                btTooltip.AutoSize = false;
                btTooltip.Font = ChangeFontSize(btTooltip.Font, 6);
                btTooltip.Width = 130;
                btTooltip.Height = 50;
                btTooltip.TextAlign = System.Drawing.ContentAlignment.TopRight;

                System.Windows.Forms.ToolTip tooltipDMmain = new System.Windows.Forms.ToolTip();
                System.Windows.Forms.ToolTip tooltipDM = new System.Windows.Forms.ToolTip();

                tooltipDMmain.AutoPopDelay = 5000;
                tooltipDMmain.InitialDelay = 1000;
                tooltipDMmain.ReshowDelay = 500;
                tooltipDMmain.ShowAlways = true;

                tooltipDM = tooltipDMmain;

                errore = 20;
                btTooltip.Text += nodo.ToString("000");
                btTooltip.Text += Environment.NewLine;
                UInt32 adress = ((((((Convert.ToUInt32(_SP_RAMGlobale.TempLoop[nCent].Tpoint[nodo].Address[0])) * 256) + Convert.ToUInt32(_SP_RAMGlobale.TempLoop[nCent].Tpoint[nodo].Address[1])) * 256) + Convert.ToUInt32(_SP_RAMGlobale.TempLoop[nCent].Tpoint[nodo].Address[2])) * 256) + _SP_RAMGlobale.TempLoop[nCent].Tpoint[nodo].Address[3];
                btTooltip.Text += myLib.general.ConvertAny2Any(Convert.ToString(adress), 10, 16);

                tooltipDMmain.SetToolTip(btTooltip, btTooltip.Text);

                btLabel.Top = startX * (gapObj * 2) + yRadice;
                btLabel.Left = startY * (gapObj * 2) + xRadice;

                int icon = typeToiconIndex(_SP_RAMGlobale.TempLoop[nCent].Tpoint[nodo].Type, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[nodo].Status.Typology);
                btLabel.ImageIndex = icon;
                btLabel.ImageList = (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 2 || _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 4) ? myItem : imgLST_Talmenex;

                errore = 30;
                btLabel.Width = gapObj;
                btLabel.Height = gapObj;
                pbV.Height = gapObj;
                pbV.Width = gapObj;
                pbV.Top = btLabel.Top + gapObj;
                pbV.Left = btLabel.Left;
                pbV.Name = "imgNodoV" + nodo;
                pbV.Tag = "Tipo=V";
                btLabel.FlatStyle = btPadre.FlatStyle;

                if (_TempAGGIORNA[nodo].Posizione.Contains("Red"))
                    btLabel.BackColor = Color.Red;

                if (_TempAGGIORNA[nodo].Posizione.Contains("Yellow"))
                    btLabel.BackColor = Color.Yellow;

                errore = 1;


                System.Drawing.Bitmap tempImg = new System.Drawing.Bitmap(pbLineV.Image);
                tempImg.MakeTransparent(Color.FromArgb(255, 255, 255));

                pbV.Image = tempImg;

                pbV.BringToFront();
                pbV.Refresh();
                pbV.BringToFront();

                pbV.Image = pbLineV.Image;
                pbV.SizeMode = pbLineV.SizeMode;



                errore = 4;

                pannello.Controls.Add(btLabel);

                btTooltip.Top = btLabel.Top;
                btTooltip.Left = btLabel.Left - (135);//fisso

                pannello.Controls.Add(btTooltip);//messa prima in assoluto per farlo sotto				

                errore = 7;

                trovaFigliAggiorna(nodo, LoopNum, nCent);

                if (Figli.Count > 0)
                {
                    pbV.BringToFront();
                    pannello.Controls.Add(pbV);

                    if (Figli.Count > 1)
                    {
                        System.Windows.Forms.PictureBox btSN = new System.Windows.Forms.PictureBox();
                        btSN.Name = "btImageSN" + nodo;
                        btSN.Height = gapObj * 2;
                        btSN.Width = gapObj;

                        System.Drawing.Bitmap tempImgSN = new System.Drawing.Bitmap(pbLinePadre.Image);
                        tempImg.MakeTransparent(Color.FromArgb(255, 255, 255));

                        btSN.Image = tempImgSN;

                        btSN.SendToBack();
                        btSN.Image = pbLinePadre.Image;
                        btSN.Image = pbLinePadre.Image;
                        btSN.SizeMode = pbLinePadre.SizeMode;

                        btSN.Top = btLabel.Top;
                        btSN.Left = btLabel.Left + gapObj;

                        pannello.Controls.Add(btSN);

                        errore = 2;

                        int nodoPrec = Figli[0];
                        int nodoSucc = 0;

                        int posizionePrec = btSN.Left + gapObj;

                        for (int i = 1; i < Figli.Count; i++)
                        {
                            int[] cordinatePrec = new int[2];
                            int[] cordinateSucc = new int[2];

                            nodoSucc = Figli[i];

                            trovaInGriglia2Aggiorna(nodoPrec, ref cordinatePrec, LoopNum, nCent);
                            trovaInGriglia2Aggiorna(nodoSucc, ref cordinateSucc, LoopNum, nCent);

                            int lenX = cordinateSucc[1] - cordinatePrec[1];


                            if (lenX == 1)//sotto
                            {
                                if (i == (Figli.Count - 1))//ultimo figlio
                                {
                                    if (i != 1)//non e' il primo
                                    {
                                        System.Windows.Forms.PictureBox btSNgiunto = new System.Windows.Forms.PictureBox();
                                        btSNgiunto.Name = "btGiunto" + nodo;
                                        btSNgiunto.Height = gapObj;
                                        btSNgiunto.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNnoAtt = new System.Drawing.Bitmap(imageListConnect.Images[6]);
                                        tempImgSNnoAtt.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNgiunto.Image = tempImgSNnoAtt;

                                        btSNgiunto.SendToBack();
                                        btSNgiunto.SizeMode = pbLinePadre.SizeMode;

                                        btSNgiunto.Top = btLabel.Top + gapObj;
                                        btSNgiunto.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNgiunto);




                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;
                                        pbV.Tag = "Tipo=V";
                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineFiglio.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNultimoF);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;
                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineFiglio.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = btLabel.Left + ((i + 1) * gapObj);

                                        pannello.Controls.Add(btSNultimoF);
                                    }

                                }
                                else
                                {
                                    if (i == 1)
                                    {
                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;
                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineT.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNultimoF);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.PictureBox btSNgiunto = new System.Windows.Forms.PictureBox();
                                        btSNgiunto.Name = "btGiunto" + nodo;
                                        btSNgiunto.Height = gapObj;
                                        btSNgiunto.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNnoAtt = new System.Drawing.Bitmap(pbLineO.Image);
                                        tempImgSNnoAtt.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNgiunto.Image = tempImgSNnoAtt;

                                        btSNgiunto.SendToBack();
                                        btSNgiunto.SizeMode = pbLinePadre.SizeMode;

                                        btSNgiunto.Top = btLabel.Top + gapObj;
                                        btSNgiunto.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNgiunto);

                                        System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                        btSNultimoF.Name = "btUltimoF" + nodo;

                                        btSNultimoF.Height = gapObj;
                                        btSNultimoF.Width = gapObj;

                                        System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineT.Image);
                                        tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                        btSNultimoF.Image = tempImgSNltimoF;

                                        btSNultimoF.SendToBack();
                                        btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                        btSNultimoF.Top = btLabel.Top + gapObj;
                                        btSNultimoF.Left = posizionePrec;
                                        posizionePrec += gapObj;

                                        pannello.Controls.Add(btSNultimoF);
                                    }
                                }
                            }
                            else//più in la
                            {
                                if (i == (Figli.Count - 1))//ultimo figlio
                                {
                                    //fila
                                    System.Windows.Forms.PictureBox btSNgiunto = new System.Windows.Forms.PictureBox();
                                    btSNgiunto.Name = "btGiunto" + nodo;
                                    btSNgiunto.Height = gapObj;
                                    btSNgiunto.Width = ((gapObj * lenX) + (gapObj * (lenX - 2)));
                                    if (btSNgiunto.Width <= 0) btSNgiunto.Width = (btSNgiunto.Width * -1);

                                    System.Drawing.Bitmap tempImgSNnoAtt = new System.Drawing.Bitmap(pbLineO.Image);
                                    tempImgSNnoAtt.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNgiunto.Image = tempImgSNnoAtt;

                                    btSNgiunto.SendToBack();
                                    btSNgiunto.SizeMode = pbLinePadre.SizeMode;

                                    btSNgiunto.Top = btLabel.Top + gapObj;
                                    btSNgiunto.Left = posizionePrec;
                                    posizionePrec += btSNgiunto.Width;

                                    pannello.Controls.Add(btSNgiunto);

                                    errore = 2;

                                    System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                    btSNultimoF.Name = "btUltimoF" + nodo;

                                    btSNultimoF.Height = gapObj;
                                    btSNultimoF.Width = gapObj;

                                    System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineFiglio.Image);
                                    tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNultimoF.Image = tempImgSNltimoF;

                                    btSNultimoF.SendToBack();
                                    btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                    btSNultimoF.Top = btLabel.Top + gapObj;

                                    btSNultimoF.Left = posizionePrec;
                                    posizionePrec += btSNgiunto.Width;

                                    pannello.Controls.Add(btSNultimoF);
                                }
                                else//arrivano giunti
                                {
                                    System.Windows.Forms.PictureBox btSNnodo = new System.Windows.Forms.PictureBox();
                                    btSNnodo.Name = "btImageO" + nodo;
                                    btSNnodo.Height = gapObj;
                                    btSNnodo.Width = ((gapObj * lenX) + (gapObj * (lenX - 2)));
                                    if (btSNnodo.Width <= 0) btSNnodo.Width = (btSNnodo.Width * -1);

                                    tempImgSN = new System.Drawing.Bitmap(pbLineO.Image);
                                    tempImgSN.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNnodo.Image = tempImgSN;

                                    btSNnodo.SendToBack();
                                    btSNnodo.SizeMode = pbLinePadre.SizeMode;

                                    btSNnodo.Top = btLabel.Top + gapObj;
                                    btSNnodo.Left = btLabel.Left + gapObj;

                                    btSNnodo.Left = posizionePrec;
                                    posizionePrec += btSNnodo.Width;

                                    pannello.Controls.Add(btSNnodo);


                                    System.Windows.Forms.PictureBox btSNultimoF = new System.Windows.Forms.PictureBox();
                                    btSNultimoF.Name = "btUltimoF" + nodo;

                                    btSNultimoF.Height = gapObj;
                                    btSNultimoF.Width = gapObj;

                                    System.Drawing.Bitmap tempImgSNltimoF = new System.Drawing.Bitmap(pbLineT.Image);
                                    tempImgSNltimoF.MakeTransparent(Color.FromArgb(255, 255, 255));

                                    btSNultimoF.Image = tempImgSNltimoF;

                                    btSNultimoF.SendToBack();
                                    btSNultimoF.SizeMode = pbLinePadre.SizeMode;

                                    btSNultimoF.Top = btLabel.Top + gapObj;

                                    btSNultimoF.Left = posizionePrec;
                                    posizionePrec += gapObj;

                                    pannello.Controls.Add(btSNultimoF);
                                }

                            }


                            nodoPrec = Figli[i];

                        }



                    }


                }
                else
                {
                    if (disegnaConnettore)
                        pannello.Controls.Add(pbV);
                    errore = 5;
                }

                if (pannello.Name == "panelZoneLoop")
                {
                    btLabel.Name = "btDeZone" + nodo;
                }
                else
                {
                    btLabel.Name = "btDevice" + nodo;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("creaNodo " + errore.ToString() + " " + ex.Message);
            }

        }

        public void trovaFigliAggiorna(int Padre, byte Loop, byte centrale)
        {

            Figli.Clear();

            for (int i = 0; i < 241; i++)
            {
                if (_TempAGGIORNA[i].Logical != 255)
                {
                    if (_TempAGGIORNA[i].Father == Padre)
                    {
                        Figli.Add(i);
                    }
                }
            }
            return;
        }

        public void trovaFigli(int Padre, byte Loop, byte centrale)
        {

            Figli.Clear();

            for (int i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[centrale].Loop[Loop].Device[i].Status.Enrolled)
                {
                    if (_SP_RAMGlobale.Loops[centrale].Loop[Loop].Device[i].Father == Padre)
                    {
                        Figli.Add(i);
                    }
                }


            }

            return;
        }

        public int SelectFather = -1;
        public List<int> Figli = new List<int>();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMappe));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imgLST_Apollo = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_Talmenex = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbLineT = new System.Windows.Forms.PictureBox();
            this.pbLineFiglio = new System.Windows.Forms.PictureBox();
            this.pbLineO = new System.Windows.Forms.PictureBox();
            this.pbLinePadre = new System.Windows.Forms.PictureBox();
            this.pbLineV = new System.Windows.Forms.PictureBox();
            this.btPadre = new System.Windows.Forms.Button();
            this.imageListConnect = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineFiglio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinePadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineV)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(1176, 707);
            this.splitContainer1.SplitterDistance = 595;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(595, 707);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(577, 707);
            this.panel2.TabIndex = 0;
            // 
            // imgLST_Apollo
            // 
            this.imgLST_Apollo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Apollo.ImageStream")));
            this.imgLST_Apollo.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Apollo.Images.SetKeyName(0, "DiscoveryOpticalSmokeDetector 32.gif");
            this.imgLST_Apollo.Images.SetKeyName(1, "DiscoveryHeatDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(2, "DiscoveryMultisensorDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(3, "DiscoveryCarbonMonoxideDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(4, "DiscoveryIonisationSmokeDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(5, "Xp95MultisensorDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(6, "Xp95OpticalSmokeDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(7, "Xp95IonisationSmokeDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(8, "Xp95HeatDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(9, "Xp95HeatDetectorHighTemp.gif");
            this.imgLST_Apollo.Images.SetKeyName(10, "XPanderOpticalSmokeDetectorandMountingBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(11, "XPanderMultisensorDetectorandMountingBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(12, "XPanderHeatDetectorandMountingBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(13, "XPanderInterfaceUnit.gif");
            this.imgLST_Apollo.Images.SetKeyName(14, "XPanderSounderandSounderBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(15, "XPanderSounderBeaconandSounderBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(16, "XPanderManualCallPoint.gif");
            this.imgLST_Apollo.Images.SetKeyName(17, "BeamDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(18, "IntelligentReflectiveBeamDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(19, "Firebeam.gif");
            this.imgLST_Apollo.Images.SetKeyName(20, "Sounders.gif");
            this.imgLST_Apollo.Images.SetKeyName(21, "AlarmSenseSounderBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(22, "Loop-PoweredBeacon.gif");
            this.imgLST_Apollo.Images.SetKeyName(23, "InputOutputUnit.gif");
            this.imgLST_Apollo.Images.SetKeyName(24, "MiniSwitchMonitor.gif");
            this.imgLST_Apollo.Images.SetKeyName(25, "MiniSwitchMonitor(Interrupt).gif");
            this.imgLST_Apollo.Images.SetKeyName(26, "DiscoveryMarineManualCallPoint .gif");
            this.imgLST_Apollo.Images.SetKeyName(27, "MiniSwitchMonitor22.gif");
            this.imgLST_Apollo.Images.SetKeyName(28, "NoImage.gif");
            this.imgLST_Apollo.Images.SetKeyName(29, "NoImage.gif");
            // 
            // imgLST_Talmenex
            // 
            this.imgLST_Talmenex.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Talmenex.ImageStream")));
            this.imgLST_Talmenex.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Talmenex.Images.SetKeyName(0, "sens_ott.gif");
            this.imgLST_Talmenex.Images.SetKeyName(1, "sens_term.gif");
            this.imgLST_Talmenex.Images.SetKeyName(2, "sens_ott_term.gif");
            this.imgLST_Talmenex.Images.SetKeyName(3, "callpoint_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(4, "modulo_IN_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(5, "modulo_OUT_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(6, "sirena_incendio_stdby-01Pic.gif");
            this.imgLST_Talmenex.Images.SetKeyName(7, "modulo_INOUT_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(8, "micro_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(9, "modulo_IN_conv_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(10, "SensoreGas.png");
            this.imgLST_Talmenex.Images.SetKeyName(11, "PSU_unit32.gif");
            this.imgLST_Talmenex.Images.SetKeyName(12, "lamp-em.gif");
            this.imgLST_Talmenex.Images.SetKeyName(13, "Multi_modulo32.png");
            this.imgLST_Talmenex.Images.SetKeyName(14, "NoImage.gif");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbLineT);
            this.panel3.Controls.Add(this.pbLineFiglio);
            this.panel3.Controls.Add(this.pbLineO);
            this.panel3.Controls.Add(this.pbLinePadre);
            this.panel3.Controls.Add(this.pbLineV);
            this.panel3.Controls.Add(this.btPadre);
            this.panel3.Location = new System.Drawing.Point(112, 209);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(361, 225);
            this.panel3.TabIndex = 0;
            this.panel3.Visible = false;
            // 
            // pbLineT
            // 
            this.pbLineT.Image = global::Centrale2.Properties.Resources.LineT;
            this.pbLineT.Location = new System.Drawing.Point(185, 21);
            this.pbLineT.Name = "pbLineT";
            this.pbLineT.Size = new System.Drawing.Size(50, 50);
            this.pbLineT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineT.TabIndex = 29;
            this.pbLineT.TabStop = false;
            this.pbLineT.Visible = false;
            // 
            // pbLineFiglio
            // 
            this.pbLineFiglio.Image = global::Centrale2.Properties.Resources.PadreFiglio;
            this.pbLineFiglio.Location = new System.Drawing.Point(185, 77);
            this.pbLineFiglio.Name = "pbLineFiglio";
            this.pbLineFiglio.Size = new System.Drawing.Size(50, 50);
            this.pbLineFiglio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineFiglio.TabIndex = 28;
            this.pbLineFiglio.TabStop = false;
            this.pbLineFiglio.Visible = false;
            // 
            // pbLineO
            // 
            this.pbLineO.Image = global::Centrale2.Properties.Resources.LineO;
            this.pbLineO.Location = new System.Drawing.Point(185, -45);
            this.pbLineO.Name = "pbLineO";
            this.pbLineO.Size = new System.Drawing.Size(50, 50);
            this.pbLineO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineO.TabIndex = 27;
            this.pbLineO.TabStop = false;
            this.pbLineO.Visible = false;
            // 
            // pbLinePadre
            // 
            this.pbLinePadre.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePadre.Image = global::Centrale2.Properties.Resources.AttaccoPadreFigli;
            this.pbLinePadre.Location = new System.Drawing.Point(125, 27);
            this.pbLinePadre.Name = "pbLinePadre";
            this.pbLinePadre.Size = new System.Drawing.Size(50, 100);
            this.pbLinePadre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLinePadre.TabIndex = 26;
            this.pbLinePadre.TabStop = false;
            this.pbLinePadre.Visible = false;
            // 
            // pbLineV
            // 
            this.pbLineV.Image = global::Centrale2.Properties.Resources.LineV;
            this.pbLineV.Location = new System.Drawing.Point(125, -29);
            this.pbLineV.Name = "pbLineV";
            this.pbLineV.Size = new System.Drawing.Size(50, 50);
            this.pbLineV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineV.TabIndex = 25;
            this.pbLineV.TabStop = false;
            this.pbLineV.Visible = false;
            // 
            // btPadre
            // 
            this.btPadre.BackColor = System.Drawing.Color.White;
            this.btPadre.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btPadre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btPadre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btPadre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPadre.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPadre.Image = global::Centrale2.Properties.Resources.arrow;
            this.btPadre.Location = new System.Drawing.Point(125, -60);
            this.btPadre.Name = "btPadre";
            this.btPadre.Size = new System.Drawing.Size(25, 25);
            this.btPadre.TabIndex = 24;
            this.btPadre.Text = "Device";
            this.btPadre.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btPadre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btPadre.UseVisualStyleBackColor = false;
            this.btPadre.Visible = false;
            // 
            // imageListConnect
            // 
            this.imageListConnect.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListConnect.ImageStream")));
            this.imageListConnect.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListConnect.Images.SetKeyName(0, "LineV.gif");
            this.imageListConnect.Images.SetKeyName(1, "AttaccoPadre.gif");
            this.imageListConnect.Images.SetKeyName(2, "LineT.gif");
            this.imageListConnect.Images.SetKeyName(3, "LineVNo.gif");
            this.imageListConnect.Images.SetKeyName(4, "AttaccoPadreNo.gif");
            this.imageListConnect.Images.SetKeyName(5, "LineTNo.gif");
            this.imageListConnect.Images.SetKeyName(6, "LineO.gif");
            // 
            // FormMappe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1176, 707);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormMappe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormMappe_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLineT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineFiglio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinePadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ImageList imgLST_Apollo;
        private System.Windows.Forms.ImageList imgLST_Talmenex;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pbLineT;
        private System.Windows.Forms.PictureBox pbLineFiglio;
        private System.Windows.Forms.PictureBox pbLineO;
        private System.Windows.Forms.PictureBox pbLinePadre;
        private System.Windows.Forms.PictureBox pbLineV;
        private System.Windows.Forms.Button btPadre;
        private System.Windows.Forms.ImageList imageListConnect;
    }
}
