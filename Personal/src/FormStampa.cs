/*
 * Prints a tabular report held in the TEMPPRINTDATA table through an Infragistics
 * UltraPrintDocument, using the form's labels and pictures only as templates for fonts, colours
 * and images. BeginPrint resets the page counter and start row, loads the whole table into a
 * DataSet over a Firebird connection, chooses the orientation and optionally loads a logo file.
 * For each page, the header handler draws the logo, title and four printer-setting lines, sets
 * ColCount and leaves the body's starting y in TopDetail. The body handler draws group titles,
 * column titles and detail rows from there, and records in HasMorePages and StartRiga where the
 * next page resumes. PrintPage passes HasMorePages back to the print engine, and the footer prints
 * the date, PageNum and a small logo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Printing;
using System.Drawing.Printing;
using FirebirdSql.Data.FirebirdClient;

namespace Personal
{
	/// <summary>
	/// Descrizione di riepilogo per FormStampa.
	/// </summary>
	public class FormStampa : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Source of the data folder, the four header text lines and the logo file path.
		/// </summary>
		protected globaldef.globaldatatype _DatiGlobali;

        public UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        public UltraPrintDocument ultraPrintDocument1;
        private PageSetupDialog pageSetupDialog1;
        private Label label1;
        private Label lbTitolo;
        private PictureBox pictureBox2;
        /// <summary>
        /// detail and ColHeader supply the font and colour for detail cells and column titles; the
        /// body handler changes their Font and ForeColor per cell and then restores them.
        /// </summary>
        public Label detail;
        public Label ColHeader;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgTitolo;
        public Infragistics.Win.UltraWinEditors.UltraPictureBox pictureBox1;

	
		/// <summary>
		/// Opened only inside BeginPrint for the fill and closed straight after, so the DataSet is
		/// used disconnected while pages are drawn.
		/// </summary>
		private FbConnection miaConn = new FbConnection();
		private FbTransaction fbTrans = null;
		/// <summary>
		/// Whole table in memory. Row 0 is the record with TIPOREC 0 (title, COLCOUNT, PROPERTY,
		/// titles and widths, or group definitions), row 1 holds column titles in group mode, and
		/// row 3's SIZECOL fields carry per-column colours.
		/// </summary>
		private System.Data.DataSet ds = null;
		private FbDataAdapter adapter = null;
		private FbCommand fbComm = null;
		/// <summary>
		/// Set by the body handler on each page and read by PrintPage.
		/// </summary>
		private bool HasMorePages;
		private float PageNum = 0;
		/// <summary>
		/// Vertical cursor shared by header and body; the header sets it below the separator, and
		/// the body pushes it down past the group and column titles.
		/// </summary>
		private float TopDetail = 0;
        /// <summary>
        /// Index of the first row the body scans on the current page; starts at 1 because row 0 is
        /// the header record.
        /// </summary>
        private Int32 StartRiga = 1;
        /// <summary>
        /// Number of columns looped over; the header replaces this default with COLCOUNT whenever a
        /// TIPOREC 0 row exists.
        /// </summary>
        private Int32 ColCount = 100;
		public FormStampa(globaldef.globaldatatype DatiGlobali)
		{	
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStampa));
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog();
            this.ultraPrintDocument1 = new Infragistics.Win.Printing.UltraPrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.lbTitolo = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.detail = new System.Windows.Forms.Label();
            this.ColHeader = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.imgTitolo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            // 
            // ultraPrintDocument1
            // 
            this.ultraPrintDocument1.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.ultraPrintDocument1_PagePrinting);
            this.ultraPrintDocument1.PageBodyPrinting += new Infragistics.Win.Printing.PageBodyPrintingEventHandler(this.ultraPrintDocument1_PageBodyPrinting);
            this.ultraPrintDocument1.PageHeaderPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.ultraPrintDocument1_PageHeaderPrinting);
            this.ultraPrintDocument1.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.ultraPrintDocument1_PageFooterPrinting);
            this.ultraPrintDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraPrintDocument1_BeginPrint);
            this.ultraPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ultraPrintDocument1_PrintPage);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.ultraPrintDocument1;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(520, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "www.talmenex.example";
            // 
            // lbTitolo
            // 
            this.lbTitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitolo.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbTitolo.Location = new System.Drawing.Point(120, 8);
            this.lbTitolo.Name = "lbTitolo";
            this.lbTitolo.Size = new System.Drawing.Size(392, 72);
            this.lbTitolo.TabIndex = 3;
            this.lbTitolo.Text = "label2";
            this.lbTitolo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(16, 104);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // detail
            // 
            this.detail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detail.Location = new System.Drawing.Point(16, 192);
            this.detail.Name = "detail";
            this.detail.Size = new System.Drawing.Size(104, 24);
            this.detail.TabIndex = 5;
            this.detail.Text = "detail";
            // 
            // ColHeader
            // 
            this.ColHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColHeader.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.ColHeader.Location = new System.Drawing.Point(16, 152);
            this.ColHeader.Name = "ColHeader";
            this.ColHeader.Size = new System.Drawing.Size(104, 24);
            this.ColHeader.TabIndex = 6;
            this.ColHeader.Text = "ColHeader";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.DefaultImage")));
            this.pictureBox1.DrawBorderShadow = true;
            this.pictureBox1.Image = resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(104, 72);
            this.pictureBox1.TabIndex = 7;
            // 
            // imgTitolo
            // 
            this.imgTitolo.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgTitolo.DefaultImage = ((System.Drawing.Image)(resources.GetObject("imgTitolo.DefaultImage")));
            this.imgTitolo.DrawBorderShadow = true;
            this.imgTitolo.Image = resources.GetObject("imgTitolo.Image");
            this.imgTitolo.Location = new System.Drawing.Point(142, 32);
            this.imgTitolo.Name = "imgTitolo";
            this.imgTitolo.Size = new System.Drawing.Size(28, 35);
            this.imgTitolo.TabIndex = 9;
            // 
            // FormStampa
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(648, 357);
            this.Controls.Add(this.imgTitolo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ColHeader);
            this.Controls.Add(this.detail);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lbTitolo);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormStampa";
            this.Text = "FormStampa";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormStampa_Closing);
            this.Load += new System.EventHandler(this.FormStampa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Expects miaConn to be open. It replaces ds with a fresh DataSet holding every row of
        /// TEMPPRINTDATA, so each print run reads the table as it is at BeginPrint.
        /// </summary>
        private void ApriTabella()
		{
            
			fbTrans = miaConn.BeginTransaction();
			fbComm = new FbCommand("SELECT * FROM TEMPPRINTDATA" , miaConn ,fbTrans); 
			ds = new DataSet(); 
			adapter = new FbDataAdapter(fbComm);
			FbCommandBuilder dcmd = new FbCommandBuilder(adapter);		
			adapter.Fill(ds,"TEMPPRINTDATA");	

		}
		/// <summary>
		/// Linear scan that returns the first row whose TIPOREC equals TipoRec, or null when no row
		/// matches; the header calls it with 0.
		/// </summary>
		private DataRow LeggiTabella(int TipoRec,String Nomecampo)
		{
			foreach(DataRow dr in ds.Tables["TEMPPRINTDATA"].Rows)
			{
				if (System.Convert.ToInt32(dr["TIPOREC"]) == TipoRec )
				{
					return dr;
				}
			}
			return null;
			
		}


		private void FormStampa_Load(object sender, System.EventArgs e)
		{
		
		}

		private void ultraPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			e.HasMorePages  = HasMorePages;
		}
		/// <summary>
		/// Pass 0 to get the width and any other value to get the height, truncated to int, so 57.8
		/// becomes 57.
		/// </summary>
		private Int32  MisuraStringa(String stringa,Graphics Graf,Font Font,byte AltezzaLarghezza)
		{
			SizeF Dimensione = new SizeF();
			Dimensione = Graf.MeasureString(stringa,Font);
			if (AltezzaLarghezza == 0)
			{
				return (Int32)Dimensione.Width;
			}
			else 
			{
				return (Int32)Dimensione.Height;
			}
		}
		/// <summary>
		/// Left x that centres a width inside Rect; e.g. Left 50, Right 750, misura 200 gives 700/2
		/// - 100 + 50 = 300, with integer division truncating odd values.
		/// </summary>
		private Int32 CenterX(Rectangle Rect,Int32 misura)
		{
			return	(Rect.Right - Rect.Left)/2 - (misura) /2 + Rect.Left;
		}

		/// <summary>
		/// Draws the logo at the top left, then the title from the first TIPOREC 0 row, wrapped at
		/// half the printable width and centred, with its top at half the logo height. Then it
		/// draws the four printer-setting lines right-aligned and a separator, and sets TopDetail.
		/// </summary>
		private void ultraPrintDocument1_PageHeaderPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
		{
				Rectangle Rect = new Rectangle();
			    Int32 UpLeftX,UpLeftY;
				String stringa;
				SolidBrush MiaBrush = new System.Drawing.SolidBrush(label1.ForeColor);

				Rect = e.RectInsideMargins;
				Rect = Rectangle.FromLTRB(Rect.Left,Rect.Top,Rect.Left + pictureBox1.Width,Rect.Top + pictureBox1.Height);
				e.Graphics.DrawImage(this.pictureBox1.DefaultImage,Rect);

				Rect = e.RectInsideMargins;
				Int32 mezzo_x = (Rect.Right - Rect.Left) /2;
				DataRow dr = LeggiTabella(0,"");
				MiaBrush.Color = lbTitolo.ForeColor;
				if (dr != null)
				{
					stringa = (String)dr["TITOLO"];
					// per poter allineare al centro la stringa devo fare una verifica sulle dimensioni della stringa
					Int32 rtn;
					rtn = SplittaStringa(ref stringa,e.Graphics,lbTitolo.Font,(Rect.Right-Rect.Left)/2);
					UpLeftX =CenterX(Rect,MisuraStringa(stringa,e.Graphics,lbTitolo.Font,0));  
					UpLeftY = Rect.Top + pictureBox1.Height /2;
					e.Graphics.DrawString(stringa,lbTitolo.Font,  MiaBrush,UpLeftX,UpLeftY);
					// The body's column loops depend on this value, so the header must run before
					// the body on each page.
					ColCount = myLib.general.ConvertiToInt16(dr["COLCOUNT"]);
				}
				stringa = _DatiGlobali.PrinterSettings.rigaint1;
				MiaBrush.Color = label1.ForeColor;
				UpLeftX =Rect.Right - MisuraStringa(stringa,e.Graphics,label1.Font,0);
				UpLeftY =Rect.Top + pictureBox1.Height - MisuraStringa(stringa,e.Graphics,label1.Font,1) * 4;
				e.Graphics.DrawString(stringa,label1.Font,  MiaBrush,UpLeftX,UpLeftY);

				stringa = _DatiGlobali.PrinterSettings.rigaint2;
				UpLeftX = Rect.Right - MisuraStringa(stringa,e.Graphics,label1.Font,0);
				UpLeftY = UpLeftY + MisuraStringa(stringa,e.Graphics,label1.Font,1);
				e.Graphics.DrawString(stringa,label1.Font,  MiaBrush,UpLeftX,UpLeftY);

				stringa = _DatiGlobali.PrinterSettings.rigaint3;
				UpLeftX = Rect.Right - MisuraStringa(stringa,e.Graphics,label1.Font,0);
				UpLeftY = UpLeftY + MisuraStringa(stringa,e.Graphics,label1.Font,1);
				e.Graphics.DrawString(stringa,label1.Font, MiaBrush,UpLeftX,UpLeftY);
				
				stringa = _DatiGlobali.PrinterSettings.rigaint4;
				UpLeftX = Rect.Right - MisuraStringa(stringa,e.Graphics,label1.Font,0);
				UpLeftY = UpLeftY + MisuraStringa(stringa,e.Graphics,label1.Font,1);
				e.Graphics.DrawString(stringa,label1.Font,  MiaBrush,UpLeftX,UpLeftY);
				
				UpLeftX = Rect.Left + pictureBox1.Height + 5;
				e.Graphics.DrawLine(Pens.Black,Rect.Left ,UpLeftX,Rect.Right,UpLeftX);
				// The body starts drawing 5 units below the separator line.
				TopDetail = UpLeftX + 5;
		}

		/// <summary>
		/// Resets per-run state, so a preview followed by a real print starts again at page 0 and
		/// row 1.
		/// </summary>
		private void ultraPrintDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			PageNum = 0;
			StartRiga = 1;
			String PathData = _DatiGlobali.path_data + "INIMDATA.FDB";
   
			if (myLib.general.ApriChiudiConnessione( ref miaConn,"SYSDBA","masterkey",PathData,true))
			{
			    ApriTabella();
			    miaConn.Close();
			}


            //Aggiungo Orientamento Orizzontale se il campo PROPERTY ha valore Diverso da Zero
            if( System.Convert.ToInt32( ds.Tables["TEMPPRINTDATA"].Rows[0]["PROPERTY"] )!=0)
            {
                ultraPrintDocument1.DefaultPageSettings.Landscape=true;
            }
            else
                ultraPrintDocument1.DefaultPageSettings.Landscape=false;


            //Carico Immagine LOGO
            string ImgFileName = _DatiGlobali.PrinterSettings.printimage;
            // An empty path or a missing file keeps the image from the resources, and any
            // exception while loading the bitmap is swallowed with the same result.
            if ((_DatiGlobali.PrinterSettings.printimage != "") && (System.IO.File.Exists(ImgFileName)))
                {
                    try
                    {

                        Image immagine = new System.Drawing.Bitmap(ImgFileName);
                        pictureBox1.DefaultImage = immagine;
                        this.pictureBox1.Update();
                    }
                    catch
                    {
                    }
                }
                
            
		}

		/// <summary>
		/// Draws a rule just above a band as tall as pictureBox2, then the current date and time at
		/// the left and PageNum centred. It puts the small logo at the bottom right and label1's
		/// text right-aligned starting at Rect.Bottom, so that text falls below the inside-margin
		/// rectangle.
		/// </summary>
		private void ultraPrintDocument1_PageFooterPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e)
		{
			    Rectangle Rect = new Rectangle();
				Int32 riga;
				Int32 UpLeftX,UpLeftY;
				String stringa;
				SolidBrush MiaBrush = new System.Drawing.SolidBrush(label1.ForeColor);

                Rect = e.RectInsideMargins;

                riga = Rect.Bottom - pictureBox2.Height - 2;

                //RIGA iniziale,           RIGA finale
                e.Graphics.DrawLine(Pens.Black, Rect.Left, riga, Rect.Right, riga);
			    stringa = System.Convert.ToString(System.DateTime.Now);
			    UpLeftX = Rect.Left;
				UpLeftY = Rect.Bottom - pictureBox2.Height / 2;



				e.Graphics.DrawString(stringa,label1.Font,  MiaBrush,UpLeftX,UpLeftY);
				stringa = Convert.ToString(PageNum);
				UpLeftX = CenterX(Rect, MisuraStringa(stringa, e.Graphics, label1.Font, 0));


				e.Graphics.DrawString(stringa,label1.Font, MiaBrush,UpLeftX,UpLeftY);
				
				//Disegna il Logo in basso a destra
				
                Rect = Rectangle.FromLTRB(Rect.Right - pictureBox2.Width, Rect.Bottom - pictureBox2.Height, Rect.Right, Rect.Bottom);
				e.Graphics.DrawImage(pictureBox2.Image,Rect);
				
				// in contemporanea al logo disegno l'indirizzo sito Internet
                UpLeftX = Rect.Right - MisuraStringa(label1.Text, e.Graphics, label1.Font, 0);
                UpLeftY = Rect.Bottom;
                e.Graphics.DrawString(label1.Text, label1.Font, MiaBrush, UpLeftX, UpLeftY);

			

		}

		/// <summary>
		/// Closes the connection again when the form closes; BeginPrint has normally closed it
		/// already.
		/// </summary>
		private void FormStampa_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			miaConn.Close();

		}
		/// <summary>
		/// Uses the label's current Font and ForeColor, so callers restyle the label before calling
		/// to style one cell.
		/// </summary>
		private void Stampastringa(String stringa,float x,float y, Graphics Graf,Label LabelFont)
		{
			SolidBrush MiaBrush = new System.Drawing.SolidBrush(LabelFont.ForeColor);
			Graf.DrawString(stringa,LabelFont.Font,  MiaBrush,x,y);
		}

		/// <summary>
		/// PageNum is reset to 0 in BeginPrint and increases by one per page; the footer prints it.
		/// </summary>
		private void ultraPrintDocument1_PagePrinting(object sender, Infragistics.Win.Printing.PagePrintingEventArgs e)
		{
			PageNum++;
			float linea = 0;
			float Pos_Y;
			float MargineTop;
			Pos_Y = TopDetail;
			MargineTop = e.RectInsideMargins.Top;
			linea   = e.RectInsideMargins.Height / detail.Font.GetHeight(e.Graphics);  // trovo il numero massimo di righe stampabili

		}
		/// <summary>
		/// Hard-wraps at character level, including inside words. Characters are added to a segment
		/// until its width reaches spazio, then a newline is appended unless it is the last
		/// character, so each line can be as wide as spazio or wider. For example, with spazio 30
		/// and each character measuring 10, "ABCDEFG" becomes "ABC\nDEF\nG" and the method returns
		/// 3. Empty or already-narrower text is left unchanged and returns 1.
		/// </summary>
		private Int32 SplittaStringa(ref String stringa,Graphics Graf,Font Font,Int32 spazio)
		{
			String StringaN;
			String Stringa2 = "";
			Int32 Righe=1;
			if (stringa != "")
			{
				if (MisuraStringa(stringa,Graf,Font,0) >= spazio)
				{
					StringaN ="";
					for (Int32 ind = 0;ind < stringa.Length;ind++)
					{
						StringaN = StringaN + stringa.Substring(ind,1);
						if (MisuraStringa(StringaN,Graf,Font,0) >= spazio)
						{
							if (ind +1 < stringa.Length)
							{
								StringaN += "\n";
								Stringa2 += StringaN;
								StringaN = "";
								Righe ++;
							}
						}
					}
					Stringa2 = Stringa2 + StringaN;
					stringa = Stringa2;
				}
			}
			return Righe;
		}
		/// <summary>
		/// Returns a group title's x offset from the left margin, using widths from row 1. Columns
		/// before dal add their width plus a two-space gap; columns dal..al add their widths only.
		/// The title is then centred in that span, or wrapped to it with no centring if it is
		/// wider. For example, widths 50, 60, 40 and 80 with a gap of 6, dal 3, al 4 and a title 70
		/// wide give 122 + (120 - 70) / 2 = 147.
		/// </summary>
		private Int32 CalcolaCoordinateGruppo(Int32 dal,Int32 al,ref String titolo,Graphics graf,Font font,Int32 numcol)
		{
			DataRow dr = ds.Tables["TEMPPRINTDATA"].Rows[1];
			Int32 larghezza = 0;
			Int32 spaziotmp = 0;
			Int32 spazio = MisuraStringa("  ",graf,font,0);
			for (Int32 i = 1; i<= numcol;i++)
			{
				String test = "SIZECOL" + System.Convert.ToInt32(i);
				if (i < dal)
					spaziotmp = spaziotmp + System.Convert.ToInt16(dr[test]) + spazio;

				if ((i >= dal) && (i <= al))
				{
					larghezza = larghezza + System.Convert.ToInt16(dr[test]);
				}
			}
			Int32 Stringlen = MisuraStringa(titolo,graf,font,0);
			if (Stringlen> larghezza)
			{
				Int32 rtn = SplittaStringa(ref titolo,graf,font,larghezza);
				Stringlen = larghezza; 
			}
			return spaziotmp + (larghezza - Stringlen) / 2;
		}

		/// <summary>
		/// Clears HasMorePages first. If row 0 is a TIPOREC 0 record, it redraws the group titles
		/// and column titles on every page, advancing TopDetail. It then prints TIPOREC 1 rows from
		/// StartRiga until the page is full.
		/// </summary>
		private void ultraPrintDocument1_PageBodyPrinting(object sender, Infragistics.Win.Printing.PageBodyPrintingEventArgs e)
		{
			DataRow dr;
			HasMorePages = false;
			float Top,Left;
			Int32 tmp;
			String stringa = "",size;
			Int32 colonna, colonne_max_su_riga, righe;
			// Copies of the starting fonts, used to undo per-cell markup; the detail copy takes
			// ColHeader's size with detail's family and style.
			Font font_colheader = new Font(ColHeader.Font.FontFamily, ColHeader.Font.Size, ColHeader.Font.Style );
			Font detail_colheade = new Font(detail.Font.FontFamily, ColHeader.Font.Size, detail.Font.Style );
			Int32 Simboliperriga  = 0 ;
			byte indice=0;
			Rectangle Rect = e.RectInsideMargins;
			Left = Rect.Left ;

            //DISEGNA SPAZIO
			Simboliperriga = MisuraStringa("  ",e.Graphics,ColHeader.Font,0); //spazio
			dr = ds.Tables["TEMPPRINTDATA"].Rows[indice];
			if (System.Convert.ToInt32(dr["TIPOREC"]) == 0)
			{
                //DISEGNA GRUPPO
				if (System.Convert.ToString(dr["TITOLOCOL1"]) == "GRUPPO")
				{

					// In group mode SIZECOL1 is the group count. Group ind reads its column range
					// from TITOLOCOL(2*ind+3) as two-digit start and end at positions 0 and 3, its
					// title from TITOLOCOL(2*ind+2) and its ARGB colour from SIZECOL(2*ind+2). So
					// group 0 with "03-05" covers columns 3 to 5.
					Int32 max_col_gruppi= System.Convert.ToInt16(dr["SIZECOL1"]);
					Color ForeColor1 = ColHeader.ForeColor;
					Color GruppoForeColor = ColHeader.ForeColor;
					for (Int32 ind = 0; ind < max_col_gruppi;ind++)
					{
                        //Titolo GRUPPO
						stringa = "TITOLOCOL" + System.Convert.ToInt32(ind * 2 +3);
						stringa = System.Convert.ToString(dr[stringa]);
						Int32 col_inizio = System.Convert.ToInt16(stringa.Substring(0, 2));
						Int32 col_fine = System.Convert.ToInt16(stringa.Substring(3, 2));
						if (dr["SIZECOL" + System.Convert.ToInt32(ind *2 +2)] != null)
						{
							try
							{
								// The colour is also copied into row 3's SIZECOL field for every
								// column in the range, where the detail loop reads it back as that
								// column's text colour. Conversion failures are ignored, and the
								// previous colour is kept.
								GruppoForeColor = Color.FromArgb(System.Convert.ToInt32(dr["SIZECOL" + System.Convert.ToInt32(ind *2 +2)]));
								// esempio: gruppo iniziale 3 finale 5  i colori da memorizzare nel gruppo1 in col3,col4,col5
								for(Int32 ind2 = col_inizio;ind2<=col_fine;ind2++)
								{
									ds.Tables["TEMPPRINTDATA"].Rows[3]["SIZECOL" + System.Convert.ToInt32(ind2)] = dr["SIZECOL" + System.Convert.ToInt32(ind *2 +2)];
								}
							}
							catch
							{
							}
						}

						stringa = "TITOLOCOL" + System.Convert.ToInt32(ind *2 +2);
						stringa = System.Convert.ToString(dr[stringa]);
                        ColHeader.ForeColor = GruppoForeColor;
						Rect = e.RectInsideMargins;
						Left = Rect.Left+ CalcolaCoordinateGruppo(col_inizio,col_fine,ref stringa,e.Graphics,ColHeader.Font,System.Convert.ToInt16(dr["COLCOUNT"]));
						Stampastringa(stringa,Left,TopDetail,e.Graphics,ColHeader);
					}
					// Moving StartRiga to 2 keeps the column-title row out of the detail scan;
					// this happens only the first time, because later pages already start further
					// down.
					if (StartRiga == 1)
						StartRiga += 1;
					ColHeader.ForeColor = ForeColor1;
					// From here on, detail widths come from row 1 instead of row 0.
					indice = 1;
					dr = ds.Tables["TEMPPRINTDATA"].Rows[1]; // riassegno dr indicando la seconda riga
				}
                //DISEGNA Titoli colonne
				colonna = 1;
				colonne_max_su_riga = 1;
				Rect = e.RectInsideMargins;
				Left = Rect.Left;
				// Leaves one text line for the group titles before the column titles are drawn.
				TopDetail = TopDetail + MisuraStringa("0",e.Graphics,ColHeader.Font,1);
				Top = TopDetail + 2 ; // un piccolo spazio
				// Title prefixes are checked in sequence, so they can combine: "$nn" sets size nn,
				// "@nn" sets Courier at nn, "_" underlines, and "+" makes bold with an optional
				// two-digit size. For example, "+12Total" prints "Total" in bold at 12. A
				// non-numeric pair after "+" is caught and leaves plain bold. An empty title skips
				// its column without advancing Left.
				while (colonna <= ColCount)
				{
					stringa = "TITOLOCOL"+ System.Convert.ToInt32(colonna);
					size = "SIZECOL"+ System.Convert.ToInt32(colonna);
					stringa = System.Convert.ToString(dr[stringa]);
					if (stringa != "")
					{
						if ((stringa.Substring(0,1) == "$")&&(stringa.Length >= 3))// dimensione caratteri rimuove $20
						{
							tmp = System.Convert.ToInt32(stringa.Substring(1,2));
							ColHeader.Font = new Font(ColHeader.Font.Name,tmp);
							stringa = stringa.Remove(0,3);
						}
						if ((stringa.Substring(0,1) == "@")&&(stringa.Length >= 3))//font Courier rimuove @10
						{
							tmp = System.Convert.ToInt32(stringa.Substring(1,2));
							ColHeader.Font = new Font("Courier",tmp);
							stringa = stringa.Remove(0,3);
						}
						if ((stringa.Substring(0,1) == "_")&&(stringa.Length >= 1)) 
						{
							ColHeader.Font = new Font(ColHeader.Font,FontStyle.Underline);
							stringa = stringa.Remove(0,1);
						}
						if ((stringa.Substring(0,1) == "+")&&(stringa.Length >= 1))
						{
							ColHeader.Font = new Font(ColHeader.Font,FontStyle.Bold);
							stringa = stringa.Remove(0,1);
							try
							{
								if (int.Parse(stringa.Substring(0,2)) > 0)
								{
									if ((stringa.Length > 2) && (System.Convert.ToInt32(stringa.Substring(0,2)) > 0))
									{
										ColHeader.Font = new Font(ColHeader.Font.FontFamily ,System.Convert.ToInt32(stringa.Substring(0,2)),FontStyle.Bold);
										stringa = stringa.Remove(0,2);
									}
								}
							}
							catch 
							{
							}
						}
						// Wraps the title to its column width and tracks the tallest wrap, so
						// TopDetail moves past the deepest title.
						righe = SplittaStringa(ref stringa,e.Graphics,ColHeader.Font,myLib.general.ConvertiToInt32(dr[size]));
						if (righe > colonne_max_su_riga)
						{
							colonne_max_su_riga = righe;
						}
						Stampastringa(stringa,Left,Top,e.Graphics,ColHeader);
						Left = Left + System.Convert.ToInt32(dr[size]) + Simboliperriga; 
						ColHeader.Font = font_colheader;
						colonna = colonna + 1;
					}
					else 
					{
						colonna = colonna + 1;
					}
				}
				TopDetail = TopDetail + MisuraStringa("0",e.Graphics,ColHeader.Font,1) * colonne_max_su_riga ;

			}
			// Detail rows start four units below the titles.
			Top = TopDetail + 2 + 2 ; // due  piccoli spazio
			Int32 Riga = StartRiga;
            // Rows of other TIPOREC values print nothing but still advance Top by one line height.
            while (Riga < ds.Tables["TEMPPRINTDATA"].Rows.Count)
            {
                dr = ds.Tables["TEMPPRINTDATA"].Rows[Riga];
                Rect = e.RectInsideMargins;
                Left = Rect.Left;
                colonne_max_su_riga = 1;
                Int32 spazi = 0;
                if (System.Convert.ToInt32(dr["TIPOREC"]) == 1)
                {
                    colonna = 1;
                    while (colonna <= ColCount)
                    {
                        stringa = "TITOLOCOL"+ System.Convert.ToInt32(colonna);
                        size = "SIZECOL" + System.Convert.ToInt32(colonna);
                        stringa = System.Convert.ToString(dr[stringa]);
                        // A first cell of "-" draws a rule half a line down, and "#" adds a blank
                        // line. Both become "***" so nothing is printed, and the extra increment
                        // also passes over column 2.
                        if ((colonna == 1) && (stringa == "-"))
                        {
                            Top = Top + MisuraStringa("0", e.Graphics, detail.Font, 1) / 2;
                            e.Graphics.DrawLine(Pens.Black, Left, Top, e.RectInsideMargins.Right, Top);
                            stringa = "***";
                            colonna = colonna + 1;
                        }
                        else
                        {
                            if ((colonna == 1) && (stringa == "#"))
                            {
                                Top = Top + MisuraStringa("0", e.Graphics, detail.Font, 1);
                                stringa = "***";
                                colonna = colonna + 1;
                            }
                        }

                        // Unlike titles, only one prefix is applied per cell because the checks
                        // form an else chain.
                        if ((stringa.Length >= 3) && (stringa.Substring(0, 1) == "$"))// dimensione caratteri rimuove $20
                        {
                            tmp = System.Convert.ToInt32(stringa.Substring(1, 2));
                            detail.Font = new Font(detail.Font.Name, tmp);
                            stringa = stringa.Remove(0, 3);
                        }
                        else
                        {
                            if ((stringa.Length >= 3) && (stringa.Substring(0, 1) == "@"))//font Courier rimuove @10
                            {
                                tmp = System.Convert.ToInt32(stringa.Substring(1, 2));
                                detail.Font = new Font("Courier", tmp);
                                stringa = stringa.Remove(0, 3);
                            }
                            else
                            {
                                if ((stringa.Length >= 1) && (stringa.Substring(0, 1) == "_"))
                                {

                                    detail.Font = new Font(detail.Font, FontStyle.Underline);
                                    stringa = stringa.Remove(0, 1);
                                }
                                else
                                {
                                    if ((stringa.Length >= 1) && (stringa.Substring(0, 1) == "+"))
                                    {
                                        detail.Font = new Font(detail.Font, FontStyle.Bold);
                                        stringa = stringa.Remove(0, 1);
                                        try
                                        {
                                            if (int.Parse(stringa.Substring(0, 2)) > 0)
                                            {
                                                if ((stringa.Length > 2) && (System.Convert.ToInt32(stringa.Substring(0, 2)) > 0))
                                                {
                                                    detail.Font = new Font(detail.Font.FontFamily, System.Convert.ToInt32(stringa.Substring(0, 2)), FontStyle.Bold);
                                                    stringa = stringa.Remove(0, 2);
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        if ((stringa != "***") && (stringa != ""))
                        {

                            // Widths come from row indice, which is 0 without groups and 1 in
                            // group mode.
                            righe = SplittaStringa(ref stringa, e.Graphics, detail.Font, System.Convert.ToInt32(ds.Tables["TEMPPRINTDATA"].Rows[indice][size]));
                            if (righe > colonne_max_su_riga)
                            {
                                colonne_max_su_riga = righe;
                            }
                            Color tmp_forecolorDetail;
                            tmp_forecolorDetail = detail.ForeColor;
                            // Applies the colour stored in row 3 for this column when the table
                            // has more than three rows; a failed conversion keeps the default.
                            // Colour and font are restored after drawing.
                            if (ds.Tables["TEMPPRINTDATA"].Rows.Count > 3)
                            {
                                if (ds.Tables["TEMPPRINTDATA"].Rows[3][size] != null)
                                {
                                    try
                                    {
                                        detail.ForeColor = Color.FromArgb(System.Convert.ToInt32(ds.Tables["TEMPPRINTDATA"].Rows[3][size]));
                                    }
                                    catch { detail.ForeColor = tmp_forecolorDetail; }
                                }
                            }

                            Stampastringa(stringa, Left, Top, e.Graphics, detail);
                            detail.ForeColor = tmp_forecolorDetail;
                            detail.Font = detail_colheade;
                        }

                        // Left advances even for empty cells, so detail columns stay aligned with
                        // their titles.
                        Left = Left + System.Convert.ToInt32(ds.Tables["TEMPPRINTDATA"].Rows[indice][size]) + Simboliperriga;
                        colonna = colonna + 1;
                    }
                }
                // Row height is the ColHeader line height times the tallest wrapped cell in the
                // row.
                spazi = MisuraStringa("0", e.Graphics, ColHeader.Font, 1) * colonne_max_su_riga;
                if (stringa == "-")
                    Top = Top + spazi / 2;
                else
                    Top = Top + spazi;

                // When the next row could run into the footer band, the page ends. StartRiga
                // points past the row just printed, and PrintPage reports more pages.
                if (Top >= (e.RectInsideMargins.Bottom - pictureBox2.Height - spazi))
                {
                    HasMorePages = true;
                    StartRiga = Riga+1;
                    break;
                }
                Riga = Riga + 1;
            }

		}

	}
}
