/*
 * Shows the wiring picture for one device on a loop. The picture is chosen from the loop's Type
 * and the device's sw_type in the shared RAM image. The caller sets nCent, nLoop and LogicAdd
 * after construction and before the form is shown. Load then runs CaricaLingua, which sets the
 * caption, and StructToForm, which reads the device at those indexes once and sets the picture
 * box's ImageLocation. Pressing Esc or closing the window dismisses it.
 */
namespace Centrale2
{
	using Centrale2.rpt;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;
	using Infragistics.Win.UltraWinGrid;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class FrmCablaggi : Form
	{
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// RAM image that StructToForm indexes as Loops[nCent].Loop[nLoop].Device[LogicAdd] to find
		/// the loop type and device code.
		/// </summary>
		private general.Tag_RAM_Globale _SP_RAMGlobale;
		/// <summary>
		/// Supplies both the string table used for the caption and path_img, the folder that every
		/// picture name is appended to.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Index of the device inside the selected loop's Device array. If all three selectors are
		/// left at 0, the form shows device 0 of loop 0 of panel 0.
		/// </summary>
		public byte LogicAdd;
		/// <summary>
		/// Panel index into Loops. It is read only once, during Load, so a later change has no
		/// effect on the picture shown.
		/// </summary>
		public byte nCent;
		/// <summary>
		/// Loop index within the selected panel. Like the other selectors, it must be set before
		/// the form loads.
		/// </summary>
		public byte nLoop;
		/// <summary>
		/// Docked to fill the window in Zoom mode, so the picture scales with the window and keeps
		/// its proportions.
		/// </summary>
		private PictureBox pbCablaggio;
		private IContainer components = null;

		/// <summary>
		/// Replaces the design-time caption "_Cablaggi" with an entry looked up in the global
		/// string table. This needs _DatiGlobali, which the constructor stores before Load can
		/// fire.
		/// </summary>
		private void CaricaLingua()
		{
			base.Text = myLib.StringheFunct.CercaStringa(0x16ce, this._DatiGlobali.StringheGlobali, 100, true);
		}

		/// <summary>
		/// The caption is set first, then the picture. Both depend on the fields set in the
		/// constructor and on the selectors set by the caller.
		/// </summary>
		private void FrmCablaggi_Load(object sender, EventArgs e)
		{
			this.CaricaLingua();
			this.StructToForm();
		}

		/// <summary>
		/// Only stores the shared data and builds the controls. No device data is read here, so
		/// selectors assigned after construction still take effect at Load.
		/// </summary>
		public FrmCablaggi(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
			this._DatiGlobali = DatiGlobali;
			this._SP_RAMGlobale = RamGlobale;
			this._Cliente = Cliente;
			this.InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// GetHashCode on the Escape enum value yields its underlying number 27, which equals the
		/// Esc character code, so Esc closes the form. KeyPreview, set in InitializeComponent, lets
		/// the form see the key even when a child control has focus.
		/// </summary>
		private void FrmCablaggi_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Keys.Escape.GetHashCode())
			{
				base.Close();
			}
		}

		/// <summary>
		/// Picks the image in two steps: the loop Type selects a table, then sw_type selects a file
		/// within it. For example, loop type 2 with sw_type 90 gives path_img plus the call point
		/// file, while sw_type 0x70 matches nothing and falls back to NoImg.png. Each file name
		/// begins with a backslash, so path_img is joined without adding a separator.
		/// </summary>
		private void StructToForm()
		{
			byte typeByLoop;
			// Despite its name, logicAdd holds the device's sw_type code. The field LogicAdd only
			// selects which device is read.
			byte logicAdd = this._SP_RAMGlobale.Loops[this.nCent].Loop[this.nLoop].Device[this.LogicAdd].sw_type;
			byte loopType = this._SP_RAMGlobale.Loops[this.nCent].Loop[this.nLoop].Type;
			// Handles loop types 0 to 4. Any other value matches no case and leaves the picture
			// box without an image.
			switch (loopType)
			{
				// Several codes share one file here: 0x4d to 0x51 and 0x55 to 0x59 all give the
				// same detectors picture, and 90 and 0x5d both give the call point picture.
				case 2:
					typeByLoop = logicAdd;
					switch (typeByLoop)
					{
						case 0x4d:
						case 0x4e:
						case 0x4f:
						case 80:
						case 0x51:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 DETECTORS.JPG";
							return;

						case 0x55:
						case 0x56:
						case 0x57:
						case 0x58:
						case 0x59:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 DETECTORS.JPG";
							return;

						case 90:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 CALL POINT.JPG";
							return;

						case 0x67:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 INPUT OUTPUT MODULE.JPG";
							return;

						case 120:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 INPUT OUTPUT MODULE WITH ISOLATOR.JPG";
							return;

						case 0x6a:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 MAINS INPUT OUTPUT.JPG";
							return;

						case 0x69:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 SOUNDER CONTROL UNIT.JPG";
							return;

						case 0x65:
						case 0x74:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 SWITCH MONITOR.JPG";
							return;

						case 0x66:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 ZONE MONITOR.JPG";
							return;

						case 0x6b:
						case 0x6c:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\xp95 MINI SWITCH MONITOR.JPG";
							return;

						case 0x5d:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\XP95 CALL POINT.JPG";
							return;
					}
					// Any code not listed above ends here, so an unknown device shows a
					// placeholder instead of an empty box.
					this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\NoImg.png";
					return;

				// Codes 0x2e and 0x3b share one file. Codes 0x2a to 0x2d, 0x32 and 0x39 are not
				// listed, so they fall through to the placeholder.
				case 0:
					typeByLoop = logicAdd;
					switch (typeByLoop)
					{
						case 0x1f:
						case 0x20:
						case 0x21:
						case 0x22:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\V100_200_350.JPG";
							return;

						case 0x23:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VCP100.JPG";
							return;

						case 0x24:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VMI100.JPG";
							return;

						case 0x25:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VMMI100.JPG";
							return;

						case 0x26:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VMC100.JPG";
							return;

						case 0x27:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VMMC100.JPG";
							return;

						case 40:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VMC120.JPG";
							return;

						case 0x29:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VMMC120.JPG";
							return;

						case 0x2e:
						case 0x3b:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VLS100.JPG";
							return;

						case 0x3a:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VLBE100.JPG";
							return;

						case 60:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VMCZ100.JPG";
							return;

						case 0x3d:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\VFI100.JPG";
							return;

						case 0x2f:
						case 0x30:
						case 0x31:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\SG100-200-350.JPG";
							return;

						case 0x33:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\SGMI100.JPG";
							return;

						case 0x34:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\SGMC100.JPG";
							return;

						case 0x35:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\SGCP100.JPG";
							return;

						case 0x36:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\SGRS100.JPG";
							return;

						case 0x37:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\SGW2W.JPG";
							return;

						case 0x38:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\SGWE.JPG";
							return;
					}
					this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\NoImg.png";
					return;

				// No per-device table exists for this loop type, so every device on it gets the
				// placeholder.
				case 1:
					this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\NoImg.png";
					return;

				// Codes 0xd1 to 0xd3 share one file, and 0xd6 and 0xd8 map to the same file.
				case 3:
					typeByLoop = logicAdd;
					switch (typeByLoop)
					{
						case 0xd1:
						case 210:
						case 0xd3:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\ED100_200_300.JPG";
							return;

						case 0xd4:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\EC0010.JPG";
							return;

						case 0xd5:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\EM110.JPG";
							return;

						case 0xd6:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\EM312SR.JPG";
							return;

						case 0xd7:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\ES0010.JPG";
							return;

						case 0xd8:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\EM312SR.JPG";
							return;

						case 0xd9:
							this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\EU311.JPG";
							return;
					}
					this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\NoImg.png";
					return;

				case 4:
					this.pbCablaggio.ImageLocation = this._DatiGlobali.path_img + @"\NoImg.png";
					return;
			}
		}

		/// <summary>
		/// Releases the components container if one was created, then lets Form release the
		/// controls and its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 774 by 510 tool window (0x306 is 774) centred on screen, and hooks up the Load
		/// and KeyPress handlers. The caption set here is overwritten by CaricaLingua when the form
		/// loads.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmCablaggi));
			this.pbCablaggio = new PictureBox();
			((ISupportInitialize)this.pbCablaggio).BeginInit();
			base.SuspendLayout();
			this.pbCablaggio.Dock = DockStyle.Fill;
			this.pbCablaggio.InitialImage = null;
			this.pbCablaggio.Location = new Point(0, 0);
			this.pbCablaggio.Name = "pbCablaggio";
			this.pbCablaggio.Size = new Size(0x306, 510);
			this.pbCablaggio.SizeMode = PictureBoxSizeMode.Zoom;
			this.pbCablaggio.TabIndex = 0;
			this.pbCablaggio.TabStop = false;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = Color.White;
			base.ClientSize = new Size(0x306, 510);
			base.Controls.Add(this.pbCablaggio);
			base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.Name = "FrmCablaggi";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "_Cablaggi";
			base.Load += new EventHandler(this.FrmCablaggi_Load);
			base.KeyPress += new KeyPressEventHandler(this.FrmCablaggi_KeyPress);
			((ISupportInitialize)this.pbCablaggio).EndInit();
			base.ResumeLayout(false);
		}
	}
}
