/*
 * Enrols one wireless device over radio from a small dialog. The constructor stores the RAM data
 * and indices, derives firmware and hardware type codes from the software type, and loads texts
 * and the device picture. Pressing Arruola opens a Comm connection and reads the panel firmware
 * revision; its first three characters pick Arruola10_21 or Arruola30_50. Both start enrolment and
 * poll its result in a loop that pumps window messages, so Annulla can set the shared stop and
 * annulla flags. On success they mark the device in the RAM bit masks, write the configuration
 * through Comm and refresh the terminal configuration form passed in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
	/// <summary>
	/// Descrizione di riepilogo per frmArruolaViaradioSic.
	/// </summary>
	public class frmArruolaViaradioSic : System.Windows.Forms.Form
	{
		#region Dichiarazioni
		/// <summary>
		/// RAM data received by the constructor; every Comm call gets it by ref, and a successful
		/// enrolment writes the type nibble and presence bits into it before sending it.
		/// </summary>
		private general.Tag_RAM_Globale _ram;
		private globaldef.globaldatatype _DatiGlobali;
		private globaldef.globaldatatype.DatiAnagrafici _cliente;
		private short _IndiceVettFisici;
		/// <summary>
		/// Looked up in the constructor from VettoreTerminaliFisici at _IndiceVettFisici; indexes
		/// wls_pgm_data and is passed when an enrolment is cancelled.
		/// </summary>
		private short _IndiceLogico;
		private int _Device;
		/// <summary>
		/// Bit position in the three 64-bit presence masks and device number for the expander
		/// writes; Convert.ToByte throws OverflowException outside 0..255, and btnArruola_Click
		/// catches that.
		/// </summary>
		private int _OrdDevice;
		private int _Terminale;
		private formMain _myForm;
		/// <summary>
		/// Set with stop by Annulla; after the polling loop ends it selects the cancel request to
		/// the device.
		/// </summary>
		private bool annulla;
		/// <summary>
		/// Ends the polling loop; set either by a final poll result or by Annulla.
		/// </summary>
		private bool stop;
		/// <summary>
		/// Turns true when the device accepts the enrolment start; only then does Annulla do
		/// anything, and nothing here sets it back to false.
		/// </summary>
		private bool iniziata;
		private byte _tipo_sw;
		/// <summary>
		/// Firmware and hardware codes derived once from _tipo_sw in the constructor, so they
		/// always match the software type shown in the picture.
		/// </summary>
		private byte _tipo_fw;
		private byte _tipo_hw;
		/// <summary>
		/// Picks which zone tab of _confTerm is selected after a 3.0 to 6.0 enrolment: 1 and 2
		/// choose a tab, any other value leaves it as it is.
		/// </summary>
		private byte _tabSel;
		private frmConfiguraTerminaliSic _confTerm;
		#endregion

		#region Costruttore e distruttori

		public frmArruolaViaradioSic(ref general.Tag_RAM_Globale ram, short IndiceVettFisici, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, int Device, int OrdDevice, int Terminale, formMain myForm, byte tipo_sw, frmConfiguraTerminaliSic confTerm, byte tabSel)
		{
			//
			// Necessario per il supporto della finestra di progettazione
			//
			InitializeComponent();
			_IndiceVettFisici = IndiceVettFisici;
			_DatiGlobali = DatiGlobali;
			_cliente = cliente;
			_Device = Device;
			_OrdDevice = OrdDevice;
			_Terminale = Terminale;
			_ram = ram;
			_myForm = myForm;
			_tipo_sw = tipo_sw;
			// Both conversions need only tipo_sw, but _IndiceLogico below needs _ram already
			// assigned.
			_tipo_fw = ConvertiTipoFW(tipo_sw);
			_tipo_hw = ConvertiTipoHW(tipo_sw);
			_IndiceLogico = _ram.VettoreTerminaliFisici[_IndiceVettFisici];
			_confTerm = confTerm;
			_tabSel = tabSel;
			iniziata = false;
			// Called last because it reads _DatiGlobali and _tipo_sw, which must already be set.
			ImpostaLingua();
		}
		#endregion

		#region Pulizia delle risorse

		/// <summary>
		/// Liberare le risorse in uso.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Codice generato da Progettazione Windows Form

        #region variabili
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbImage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Button btnArruola;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnEsci;
        private System.Windows.Forms.ImageList imageListDevices;
        #endregion

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArruolaViaradioSic));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEsci = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnArruola = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.btnEsci);
            this.panel1.Controls.Add(this.btnAnnulla);
            this.panel1.Controls.Add(this.btnArruola);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(389, 48);
            this.panel1.TabIndex = 0;
            // 
            // btnEsci
            // 
            this.btnEsci.Location = new System.Drawing.Point(296, 6);
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.Size = new System.Drawing.Size(90, 35);
            this.btnEsci.TabIndex = 4;
            this.btnEsci.Text = "_Esci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(100, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(90, 35);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnArruola
            // 
            this.btnArruola.Location = new System.Drawing.Point(4, 6);
            this.btnArruola.Name = "btnArruola";
            this.btnArruola.Size = new System.Drawing.Size(90, 35);
            this.btnArruola.TabIndex = 2;
            this.btnArruola.Text = "_Arruola";
            this.btnArruola.UseVisualStyleBackColor = true;
            this.btnArruola.Click += new System.EventHandler(this.btnArruola_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.pbImage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(389, 183);
            this.panel2.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(129, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(247, 120);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "_Info";
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(12, 3);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(107, 172);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // imageListDevices
            // 
            this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
            this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDevices.Images.SetKeyName(0, "Air2_Small.jpg");
            this.imageListDevices.Images.SetKeyName(1, "Contatto_Small.jpg");
            this.imageListDevices.Images.SetKeyName(2, "Air2_FD100_Small.jpg");
            this.imageListDevices.Images.SetKeyName(3, "MC200_Small.jpg");
            // 
            // frmArruolaViaradioSic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 231);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArruolaViaradio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmArruolaViaradio";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Metodi evento

        #region Conversione Tipi
        /// <summary>
        /// Software types 1 to 7 map to firmware type plus one, e.g. 5 gives 6; any other value
        /// gives 0. The result is stored in nibble 0 of type_amp after a successful enrolment.
        /// </summary>
        public byte ConvertiTipoFW(byte TypoSW)
		{
			switch (TypoSW)
			{
				case 1:	//Il sensore AIR2 ha type 2
					return(2);
				case 2:	//il sensore WAM/MDA7/MUR8 ha type 3
					return(3);
				case 3:	//il sensore WCM ha type 4
					return(4);
				case 4:	//il sensore WSM01 ha type 5
					return(5);
				case 5:	//il sensore AIR FD ha type 6
					return(6);
				case 6: //il sensore MC200 ha type 7
					return(7);
				case 7:	//il sensore VOLKANO ha type 8
					return(8);
				default:
					return(0);
			}
		}

		/// <summary>
		/// Types 1 to 4 map to one less and 5 to 7 map to themselves, e.g. 3 gives 2 and 6 gives 6,
		/// so 4 is never returned; type 1 and any unknown value both give 0.
		/// </summary>
		public byte ConvertiTipoHW(byte TypoSW)
		{
			switch (TypoSW)
			{
				case 1:	//il sensore AIR2 ha type 0
					return(0);
				case 2:	//il sensore WAM/MDA7/MUR8 ha type 1
					return(1);
				case 3:	//il sensore WCM ha type 2
					return(2);
				case 4:	//il sensore WSM01 ha type 3
					return(3);
				case 5:	//il sensore AIR FD ha type 5
					return(5);
				case 6: //il sensore MC200 ha type 6
					return(6);
				case 7:	//il sensore VOLCANO ha type 7
					return(7);
				default:
					return(0);
			}
		}
		#endregion

		#region Lingua
		/// <summary>
		/// Fills button and label texts from the global string table by number and picks the device
		/// picture from imageListDevices.
		/// </summary>
		private void ImpostaLingua()
		{
			btnArruola.Text = myLib.StringheFunct.CercaStringa(9443,_DatiGlobali.StringheGlobali,0,true);
			btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9444,_DatiGlobali.StringheGlobali,0,true);
			this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9445,_DatiGlobali.StringheGlobali,0,true);
			this.btnEsci.Text = myLib.StringheFunct.CercaStringa(9828,_DatiGlobali.StringheGlobali,0,true);
			// Clears the window title, so the title set by the designer is never shown.
			this.Text = "";
			// Picture index by type: 1 uses 0, 2 to 4 use 1, 5 uses 2, 6 and 7 use 3; any other
			// value leaves pbImage empty.
			switch (_tipo_sw)
			{
				case 1:	//il sensore AIR2 ha type 0
					this.pbImage.Image = imageListDevices.Images[0];
					break;
				case 2:	//il sensore WAM/MDA7/MUR8 ha type 1
					this.pbImage.Image = imageListDevices.Images[1];
					break;
				case 3:	//il sensore WCM ha type 2
					this.pbImage.Image = imageListDevices.Images[1];
					break;
				case 4:	//il sensore WSM01 ha type 3
					this.pbImage.Image = imageListDevices.Images[1];
					break;
				case 5:	//il sensore AIR FD ha type 5
					this.pbImage.Image = imageListDevices.Images[2];
					break;
				case 6: //il sensore MC200 ha type 6
					this.pbImage.Image = imageListDevices.Images[3];
					break;
				case 7:	//il sensore VOLCANO ha type 7
					this.pbImage.Image = imageListDevices.Images[3];
					break;
			}
		}
		#endregion

		#region Pulsnati
		/// <summary>
		/// This handler can run in the middle of an enrolment because the polling loops call
		/// Application.DoEvents; it ends the loop and asks for a cancel.
		/// </summary>
		private void btnAnnulla_Click(object sender, System.EventArgs e)
		{
			if (iniziata)
			{
				stop = true;
				annulla = true;
			}
		}
		#endregion

		#region Arruolamento
		/// <summary>
		/// Enrolment for firmware 1.0, 2.0 and 2.1: finds the radio interface when needed, starts
		/// enrolment, polls for a result, and then either saves the device or cancels the request.
		/// </summary>
		private void Arruola10_21(Comm myComm)
		{
			// The interface is searched only while Radiointerface holds 0xFF; otherwise the one
			// already stored in _ram is used.
			if (_ram.Radiointerface == 0xFF)
			{
				if (!myComm.FindRadioInterface(ref _ram, ref this._myForm.toolStripProgressBar1))
				{
					MessageBox.Show(myLib.StringheFunct.CercaStringa(9454,_DatiGlobali.StringheGlobali,0,true),"{0x0550}");
					this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
					myComm.ChiudiConnessione();
					this.Cursor = Cursors.Default;
					return;
				}
			}
			if (myComm.ArruolaSensore(ref _ram, _IndiceVettFisici, _tipo_hw))
			{
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9446,_DatiGlobali.StringheGlobali,0,true);
				iniziata = true;
				byte errore;
				do
				{
					Application.DoEvents();
					errore = myComm.VerificaArruolamento();
					Application.DoEvents();
					// Polling ends on result 0, 16 or 0xFF, or when Annulla sets stop; in that
					// last case errore keeps whatever the last poll returned.
					if ((errore == 0) || (errore == 16) || (errore == 0xff)) stop = true;
				}while (!stop);
				// The result checks are separate ifs rather than else-ifs, so after a last result
				// of 0 with Annulla pressed, both the save branch and the cancel branch run.
				if(errore == 0xff)
				{
					this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
					this.Cursor = Cursors.Default;
					this.btnArruola.Visible = false;
					this.btnAnnulla.Visible = false;
				}
				if(errore == 0x10)//Max numero sensori
				{
					this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9476,_DatiGlobali.StringheGlobali,0,true);
					this.Cursor = Cursors.Default;
					this.btnArruola.Visible = false;
					this.btnAnnulla.Visible = false;
				}
				// Result 0 is success: the device gets its firmware type and its bit _OrdDevice is
				// set in the three presence masks before the expander data is written.
				if(errore == 0)
				{
					general.ImpostaNibble(0,ref _ram.wls_pgm_data[_IndiceLogico].type_amp,_tipo_fw);
					_ram.expander.presenti = myLib.general.SetBit64(_ram.expander.presenti,Convert.ToByte(_OrdDevice),true);
					_ram.exp_wireless.abilitati = myLib.general.SetBit64(_ram.exp_wireless.abilitati,Convert.ToByte(_OrdDevice),true);
					_ram.DevPresenti.Expander = myLib.general.SetBit64(_ram.DevPresenti.Expander,Convert.ToByte(_OrdDevice),true);
					// The configuration is written only after the radio data succeeds; a failure
					// at either step leaves the RAM bits already set.
					if (myComm.ScriviRadioExpander(ref _ram, _OrdDevice))
					{
						if(myComm.ScriviConfigurazioneExpander(ref _ram,_OrdDevice,ref _myForm.toolStripProgressBar1))
						{
							this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9448,_DatiGlobali.StringheGlobali,0,true);
							this.Cursor = Cursors.Default;
							this.btnArruola.Visible = false;
							this.btnAnnulla.Visible = false;
							// Esci stays hidden while the bus reset and the form refresh run, then
							// comes back as the only button.
							this.btnEsci.Visible = false;
							myComm.ResetBusViaRadio();
							_confTerm.StructToFormViaradio();
							this.btnEsci.Visible = true;
						}
						else
						{
							this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
							this.Cursor = Cursors.Default;
							// Overwrites the error text just set, so after this failure the label
							// ends empty.
							this.ultraLabel1.Text = "";
						}
					}
					else
					{
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
						this.Cursor = Cursors.Default;
						this.ultraLabel1.Text = "";
					}
				}
				if (annulla)
				{
					// Sends the cancel for the logical and physical indices; success resets the
					// radio bus, failure shows the generic error text.
					if (myComm.AnnullaArruolaSensore(ref _ram, (short) _IndiceLogico, (short) _IndiceVettFisici))
					{
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9447,_DatiGlobali.StringheGlobali,0,true);
						this.Cursor = Cursors.Default;
						myComm.ResetBusViaRadio();
					}
					else
					{
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
						this.Cursor = Cursors.Default;
					}
				}
			}
			else
			{
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Enrolment for firmware 3.0 to 6.0. Unlike Arruola10_21, it always searches the radio
		/// interface, treats 254 as another final result, and writes terminals and wireless program
		/// data after the expander data.
		/// </summary>
		private void Arruola30_50(Comm myComm)
		{
			if (!myComm.FindRadioInterface30(ref _ram, ref this._myForm.toolStripProgressBar1))
			{
				MessageBox.Show(myLib.StringheFunct.CercaStringa(9454,_DatiGlobali.StringheGlobali,0,true),"{0x0549}");
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
				myComm.ChiudiConnessione();
				this.Cursor = Cursors.Default;
				return;
			}
			if (myComm.ArruolaSensore30(ref _ram, _IndiceVettFisici, _tipo_hw, _OrdDevice))
			{
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9446,_DatiGlobali.StringheGlobali,0,true);
				iniziata = true;
				byte errore;
				do
				{
					Application.DoEvents();
					errore = myComm.VerificaArruolamento30(ref _ram, _IndiceVettFisici, _OrdDevice);
					Application.DoEvents();
					// 254 shows the same text as 16 below.
					if ((errore == 0) || (errore == 16) || (errore == 254) || (errore == 0xff)) stop = true;
				}while (!stop);
				if(errore == 254)//Max numero sensori
				{
					this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9476,_DatiGlobali.StringheGlobali,0,true);
					this.Cursor = Cursors.Default;
					this.btnArruola.Visible = false;
					this.btnAnnulla.Visible = false;
				}
				if(errore == 0xff)
				{
					this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
					this.Cursor = Cursors.Default;
					this.btnArruola.Visible = false;
					this.btnAnnulla.Visible = false;
				}
				if(errore == 0x10)//Max numero sensori
				{
					this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9476,_DatiGlobali.StringheGlobali,0,true);
					this.Cursor = Cursors.Default;
					this.btnArruola.Visible = false;
					this.btnAnnulla.Visible = false;
				}
				if(errore == 0)
				{
					general.ImpostaNibble(0,ref _ram.wls_pgm_data[_IndiceLogico].type_amp,_tipo_fw);
					_ram.expander.presenti = myLib.general.SetBit64(_ram.expander.presenti,Convert.ToByte(_OrdDevice),true);
					_ram.exp_wireless.abilitati = myLib.general.SetBit64(_ram.exp_wireless.abilitati,Convert.ToByte(_OrdDevice),true);
					_ram.DevPresenti.Expander = myLib.general.SetBit64(_ram.DevPresenti.Expander,Convert.ToByte(_OrdDevice),true);
					// The form is loaded from the updated RAM and read back into it before
					// anything is written to the device.
					_confTerm.StructToFormViaradio();
					_confTerm.FormToStruct();
					if (_tabSel == 1) _confTerm.tabDOUBLE.SelectedTab = _confTerm.tabZona1;
					if (_tabSel == 2) _confTerm.tabDOUBLE.SelectedTab = _confTerm.tabZona2;
					// Four writes in order: radio expander, expander configuration, terminals,
					// wireless program data; the first failure stops the chain and shows the error
					// text.
					if (myComm.ScriviRadioExpander(ref _ram, _OrdDevice))
					{
						if(myComm.ScriviConfigurazioneExpander(ref _ram,_OrdDevice,ref _myForm.toolStripProgressBar1))
						{
							if(myComm.ScriviTerminali(ref _ram,ref _myForm.toolStripProgressBar1))
							{
								if(myComm.ScriviWlsPgmData(ref _ram,0xFFFF,ref _myForm.toolStripProgressBar1))
								{
									this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9448,_DatiGlobali.StringheGlobali,0,true);
									this.Cursor = Cursors.Default;
									this.btnArruola.Visible = false;
									this.btnAnnulla.Visible = false;
									this.btnEsci.Visible = false;
									myComm.ResetBusViaRadio();
									_confTerm.StructToFormViaradio();
									this.btnEsci.Visible = true;
								}
								else
								{
									this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
									this.Cursor = Cursors.Default;
								}
							}
							else
							{
								this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
								this.Cursor = Cursors.Default;
							}
						}
						else
						{
							this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
							this.Cursor = Cursors.Default;
							this.ultraLabel1.Text = "";
						}
					}
					else
					{
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
						this.Cursor = Cursors.Default;
						this.ultraLabel1.Text = "";
					}
				}
				if (annulla)
				{
					if (myComm.AnnullaArruolaSensore30(ref _ram, (short) _IndiceLogico, (short) _IndiceVettFisici,_OrdDevice))
					{
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9447,_DatiGlobali.StringheGlobali,0,true);
						this.Cursor = Cursors.Default;
						myComm.ResetBusViaRadio();
					}
					else
					{
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
						this.Cursor = Cursors.Default;
					}
				}
			}
			else
			{
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
				this.Cursor = Cursors.Default;
			}
		}

		#endregion

		#region Arruolamento generico
		/// <summary>
		/// Starts one enrolment attempt: resets the flags, connects, checks the firmware revision
		/// and hands the open Comm to the method for that revision.
		/// </summary>
		private void btnArruola_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			stop = false;
			annulla = false;
			// Disabled for the whole attempt because DoEvents in the polling loop would otherwise
			// let a second click start a nested enrolment.
			this.btnArruola.Enabled = false;
			try
			{

				Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, (byte) 0, true);
				// If the revision cannot be read, the connection is closed and the label cleared
				// without any enrolment.
				if(!myComm.LeggiRevisioneFirmware(this._cliente.Firmware,ref this._cliente,_ram.Centrale.CodiceInstallatore,ref this._myForm._ActiveTab))
				{
					this.Cursor = Cursors.Default;
					this.ultraLabel1.Text = "";
					myComm.ChiudiConnessione();
					return;
				}
				// Only the first three characters count, e.g. "5.1.04" selects "5.1". Unlisted
				// revisions do nothing, and the connection is then closed. A string shorter than
				// three characters makes Substring throw, which the catch below handles.
				switch (_cliente.Firmware.Substring(0,3))
				{
					case "1.0":
						Arruola10_21(myComm);
						break;
					case "2.0":
						Arruola10_21(myComm);
						break;
					case "2.1":
						Arruola10_21(myComm);
						break;
					case "3.0":
						Arruola30_50(myComm);
						break;
					case "4.0":
						Arruola30_50(myComm);
						break;
					case "5.0":
						Arruola30_50(myComm);
						break;
					case "5.1":
						Arruola30_50(myComm);
						break;
					case "6.0":
						Arruola30_50(myComm);
						break;
				}
				this.Cursor = Cursors.Default;
				myComm.ChiudiConnessione();
			}
			catch (Exception)
			{
				// Any exception, including one from Convert.ToByte or Substring, ends up here with
				// the generic error text.
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449,_DatiGlobali.StringheGlobali,0,true);
				this.Cursor = Cursors.Default;
			}
			finally
			{
				// Runs on every path, including the early return, so the Arruola button is always
				// enabled again.
				this.btnArruola.Enabled = true;
			}
		}
		#endregion

		#region Uscita Form
		/// <summary>
		/// Closes the dialog; whatever was written to the device or to _ram stays as it is.
		/// </summary>
		private void btnEsci_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}
		#endregion

		#endregion
	}
}
