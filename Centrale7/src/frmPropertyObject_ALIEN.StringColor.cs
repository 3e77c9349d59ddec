/*
 * Edits one object of the MapObjectAlien list, at entry _index of keyboard _Tastiera in
 * _RamGlobale, through the controls of this form. The image buttons pass a chosen picture file for
 * one of ten state slots to DownLoadIconMapsObject, then decode that slot's stored bytes into its
 * preview box and record whether the file is a GIF. The colour buttons step a label's back colour
 * forward or backward through a fixed ring of eleven named colours. The checkbox handlers keep
 * pairs of options mutually exclusive, and Gestisci_Toggle_Subito locks the state and command
 * options while the toggle or immediate option is on. The reset button writes a default com value
 * for the object's type into the struct, then reloads the form from it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static Centrale7.general;
using Infragistics.Win.UltraWinEditors;

namespace Centrale7
{
    public partial class frmPropertyObject_ALIEN : Form
    {
		/// <summary>
		/// The slot number is the text after "btnSetStataB" in the sender's name: "btnSetStataB3"
		/// gives "3", which selects textbox txtImgStato3, stati[2] and pbStato3. A sender whose
		/// name lacks that marker makes the [1] index throw, and Find's [0] throws when no such
		/// textbox exists.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			string text = "";
			byte imgType = 0;
			TextBox textBox = (TextBox)this.Controls.Find("txtImgStato" + button.Name.Split(new string[]
			{
				"btnSetStataB"
			}, StringSplitOptions.None)[1], true)[0];
			this.openFileDialog.Filter = "JPEG|*.jpg|GIF|*.gif|BMP|*.bmp";
			if (this.openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Tag and Text keep only the file name without its folder, while the full path in
				// FileName is what goes to DownLoadIconMapsObject below.
				textBox.Tag = this.openFileDialog.SafeFileName;
				textBox.Text = this.openFileDialog.SafeFileName;
				// For "pic.gif" the extension ".gif" becomes " gif", then "gif", then "GIF", so
				// only GIF files get imgType 1 and JPEG or BMP files get 0.
				text = Path.GetExtension(textBox.Text).Replace(".", " ").Trim().ToUpper();
				if (text == "GIF")
				{
					imgType = 1;
				}
				else
				{
					imgType = 0;
				}
				// The preview below is decoded from stati[slot - 1].File after this call returns,
				// not from the chosen file, so it shows whatever bytes the slot holds at that
				// point.
				this.DownLoadIconMapsObject(this._index, this.openFileDialog.FileName, button.Name.Split(new string[]
				{
					"btnSetStataB"
				}, StringSplitOptions.None)[1]);
				// Any exception while decoding or indexing is swallowed, so the picture box keeps
				// its old image and img_type may stay unchanged.
				try
				{
					Image image = null;
					// Case "n" works on stati[n - 1] and pbStaton; a slot text outside "1" to "10"
					// matches no case and changes nothing.
					switch (button.Name.Split(new string[]
					{
						"btnSetStataB"
					}, StringSplitOptions.None)[1])
					{
					case "1":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[0].File);
						// A null result from byteArrayToImage leaves the previous preview in
						// place, but img_type is still written on the next line.
						if (image != null)
						{
							pbStato1.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[0].img_type = imgType;
						break;
					case "2":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[1].File);
						if (image != null)
						{
							pbStato2.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[1].img_type = imgType;
						break;
					case "3":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[2].File);
						if (image != null)
						{
							pbStato3.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[2].img_type = imgType;
						break;
					case "4":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[3].File);
						if (image != null)
						{
							pbStato4.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[3].img_type = imgType;
						break;
					case "5":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[4].File);
						if (image != null)
						{
							pbStato5.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[4].img_type = imgType;
						break;
					case "6":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[5].File);
						if (image != null)
						{
							pbStato6.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[5].img_type = imgType;
						break;
					case "7":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[6].File);
						if (image != null)
						{
							pbStato7.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[6].img_type = imgType;
						break;
					case "8":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[7].File);
						if (image != null)
						{
							pbStato8.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[7].img_type = imgType;
						break;
					case "9":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[8].File);
						if (image != null)
						{
							pbStato9.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[8].img_type = imgType;
						break;
					case "10":
						image = general.byteArrayToImage(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[9].File);
						if (image != null)
						{
							pbStato10.Image = image;
						}
						this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].stati[9].img_type = imgType;
						break;
					}
				}
				catch (Exception)
				{
				}
			}
		}

		private void frmPropertyObject_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape)
			{
				base.Close();
			}
		}

		/// <summary>
		/// The button's Tag "1" to "10" selects lblStringColor1 to lblStringColor10. Any other Tag
		/// leaves label null, so the first BackColor read throws; a null Tag throws at ToString.
		/// </summary>
		private void btnStringColor_U_Click(object sender, EventArgs e)
		{
			Label label = null;
			Button button = (Button)sender;
			switch (button.Tag.ToString())
			{
			case "1":
				label = this.lblStringColor1;
				break;
			case "2":
				label = this.lblStringColor2;
				break;
			case "3":
				label = this.lblStringColor3;
				break;
			case "4":
				label = this.lblStringColor4;
				break;
			case "5":
				label = this.lblStringColor5;
				break;
			case "6":
				label = this.lblStringColor6;
				break;
			case "7":
				label = this.lblStringColor7;
				break;
			case "8":
				label = this.lblStringColor8;
				break;
			case "9":
				label = this.lblStringColor9;
				break;
			case "10":
				label = this.lblStringColor10;
				break;
			}
			// Forward ring: Black, Blue, Green, Red, Cyan, Magenta, Yellow, LightBlue, LightGreen,
			// Orange, White, then back to Black. For example, Red becomes Cyan and White wraps to
			// Black. Color's == compares the named colour as well as its ARGB value, so a colour
			// outside the ring, even one with the same ARGB as a ring colour but not created as
			// that named colour, is left unchanged.
			if (label.BackColor == Color.Black)
			{
				label.BackColor = Color.Blue;
				return;
			}
			if (label.BackColor == Color.Blue)
			{
				label.BackColor = Color.Green;
				return;
			}
			if (label.BackColor == Color.Green)
			{
				label.BackColor = Color.Red;
				return;
			}
			if (label.BackColor == Color.Red)
			{
				label.BackColor = Color.Cyan;
				return;
			}
			if (label.BackColor == Color.Cyan)
			{
				label.BackColor = Color.Magenta;
				return;
			}
			if (label.BackColor == Color.Magenta)
			{
				label.BackColor = Color.Yellow;
				return;
			}
			if (label.BackColor == Color.Yellow)
			{
				label.BackColor = Color.LightBlue;
				return;
			}
			if (label.BackColor == Color.LightBlue)
			{
				label.BackColor = Color.LightGreen;
				return;
			}
			if (label.BackColor == Color.LightGreen)
			{
				label.BackColor = Color.Orange;
				return;
			}
			if (label.BackColor == Color.Orange)
			{
				label.BackColor = Color.White;
				return;
			}
			if (label.BackColor == Color.White)
			{
				label.BackColor = Color.Black;
				return;
			}
		}

		/// <summary>
		/// Same label selection by Tag as the forward handler, with the same null outcome for an
		/// unknown Tag.
		/// </summary>
		private void btnStringColor_D_Click(object sender, EventArgs e)
		{
			Label label = null;
			Button button = (Button)sender;
			switch (button.Tag.ToString())
			{
			case "1":
				label = this.lblStringColor1;
				break;
			case "2":
				label = this.lblStringColor2;
				break;
			case "3":
				label = this.lblStringColor3;
				break;
			case "4":
				label = this.lblStringColor4;
				break;
			case "5":
				label = this.lblStringColor5;
				break;
			case "6":
				label = this.lblStringColor6;
				break;
			case "7":
				label = this.lblStringColor7;
				break;
			case "8":
				label = this.lblStringColor8;
				break;
			case "9":
				label = this.lblStringColor9;
				break;
			case "10":
				label = this.lblStringColor10;
				break;
			}
			// Walks the same ring in reverse, so one click here undoes one click of
			// btnStringColor_U_Click. For example, Black becomes White and Blue becomes Black.
			if (label.BackColor == Color.Black)
			{
				label.BackColor = Color.White;
				return;
			}
			if (label.BackColor == Color.White)
			{
				label.BackColor = Color.Orange;
				return;
			}
			if (label.BackColor == Color.Orange)
			{
				label.BackColor = Color.LightGreen;
				return;
			}
			if (label.BackColor == Color.LightGreen)
			{
				label.BackColor = Color.LightBlue;
				return;
			}
			if (label.BackColor == Color.LightBlue)
			{
				label.BackColor = Color.Yellow;
				return;
			}
			if (label.BackColor == Color.Yellow)
			{
				label.BackColor = Color.Magenta;
				return;
			}
			if (label.BackColor == Color.Magenta)
			{
				label.BackColor = Color.Cyan;
				return;
			}
			if (label.BackColor == Color.Cyan)
			{
				label.BackColor = Color.Red;
				return;
			}
			if (label.BackColor == Color.Red)
			{
				label.BackColor = Color.Green;
				return;
			}
			if (label.BackColor == Color.Green)
			{
				label.BackColor = Color.Blue;
				return;
			}
			if (label.BackColor == Color.Blue)
			{
				label.BackColor = Color.Black;
				return;
			}
		}

		/// <summary>
		/// The same forward ring as btnStringColor_U_Click, fixed to lblObjStringColor1, with no
		/// Tag lookup.
		/// </summary>
		private void btnStringColorOBJ_U_Click(object sender, EventArgs e)
		{
			if (this.lblObjStringColor1.BackColor == Color.Black)
			{
				this.lblObjStringColor1.BackColor = Color.Blue;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Blue)
			{
				this.lblObjStringColor1.BackColor = Color.Green;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Green)
			{
				this.lblObjStringColor1.BackColor = Color.Red;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Red)
			{
				this.lblObjStringColor1.BackColor = Color.Cyan;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Cyan)
			{
				this.lblObjStringColor1.BackColor = Color.Magenta;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Magenta)
			{
				this.lblObjStringColor1.BackColor = Color.Yellow;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Yellow)
			{
				this.lblObjStringColor1.BackColor = Color.LightBlue;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.LightBlue)
			{
				this.lblObjStringColor1.BackColor = Color.LightGreen;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.LightGreen)
			{
				this.lblObjStringColor1.BackColor = Color.Orange;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Orange)
			{
				this.lblObjStringColor1.BackColor = Color.White;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.White)
			{
				this.lblObjStringColor1.BackColor = Color.Black;
				return;
			}
		}

		/// <summary>
		/// Reverse ring for lblObjStringColor1. For example, Green becomes Blue, which undoes the
		/// forward step from Blue to Green.
		/// </summary>
		private void btnStringColorOBJ_D_Click(object sender, EventArgs e)
		{
			if (this.lblObjStringColor1.BackColor == Color.Black)
			{
				this.lblObjStringColor1.BackColor = Color.White;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.White)
			{
				this.lblObjStringColor1.BackColor = Color.Orange;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Orange)
			{
				this.lblObjStringColor1.BackColor = Color.LightGreen;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.LightGreen)
			{
				this.lblObjStringColor1.BackColor = Color.LightBlue;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.LightBlue)
			{
				this.lblObjStringColor1.BackColor = Color.Yellow;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Yellow)
			{
				this.lblObjStringColor1.BackColor = Color.Magenta;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Magenta)
			{
				this.lblObjStringColor1.BackColor = Color.Cyan;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Cyan)
			{
				this.lblObjStringColor1.BackColor = Color.Red;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Red)
			{
				this.lblObjStringColor1.BackColor = Color.Green;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Green)
			{
				this.lblObjStringColor1.BackColor = Color.Blue;
				return;
			}
			if (this.lblObjStringColor1.BackColor == Color.Blue)
			{
				this.lblObjStringColor1.BackColor = Color.Black;
				return;
			}
		}

		/// <summary>
		/// Only object types 2, 3, 4 and 10 support the immediate option. The single | evaluates
		/// all four Convert calls before the result is combined.
		/// </summary>
		private void chkComSubito_CheckedChanged(object sender, EventArgs e)
		{
			int value = -1;
			int supported;
			if (Convert.ToByte(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Type) == 2 | Convert.ToByte(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Type) == 3 | Convert.ToByte(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Type) == 4 | Convert.ToByte(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Type) == 10)
			{
				supported = 1;
			}
			else
			{
				supported = 0;
			}
			bool flag = supported != 0;
			if (this.chkComSubito.Checked && flag)
			{
				// Picks the value the combo should preselect: par_1 for types 2 and 4, par_2 for
				// type 3, par_0 for type 10. Because of the check above, the -1 start value is
				// never passed from here.
				switch (Convert.ToByte(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Type))
				{
				case 2:
					value = Convert.ToInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.par_1);
					break;
				case 3:
					value = Convert.ToInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.par_2);
					break;
				case 4:
					value = Convert.ToInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.par_1);
					break;
				case 10:
					value = Convert.ToInt32(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.par_0);
					break;
				}
				this.CaricaCombo("CMBSUBITO", ref this.cmbParSubito, this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Type, "", value);
				// For type 10 the combo is loaded but its visibility is not changed here.
				if (Convert.ToByte(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Type) != 10)
				{
					this.cmbParSubito.Visible = true;
				}
			}
			else
			{
				// Unchecking the box, or any type outside the supported four, empties and hides
				// the combo.
				this.cmbParSubito.Items.Clear();
				this.cmbParSubito.Visible = false;
			}
			// Clearing chkComToggle raises its handler only if the box was checked. That handler
			// just calls Gestisci_Toggle_Subito again because the box is now unchecked, so the two
			// handlers do not loop.
			if (this.chkComSubito.Checked)
			{
				this.chkComToggle.Checked = false;
			}
			this.Gestisci_Toggle_Subito();
		}

		/// <summary>
		/// Mirror of the immediate handler. Checking toggle clears immediate, whose handler then
		/// empties and hides cmbParSubito before both end in Gestisci_Toggle_Subito.
		/// </summary>
		private void chkComToggle_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkComToggle.Checked)
			{
				this.chkComSubito.Checked = false;
			}
			this.Gestisci_Toggle_Subito();
		}

		/// <summary>
		/// While toggle or immediate is on, chkStato is forced checked and disabled, chkCom and
		/// chkStatoReqCode are cleared and disabled, and chkComReqCode stays usable. When both are
		/// off, all four are re-enabled, but the checked states set here are not restored.
		/// </summary>
		private void Gestisci_Toggle_Subito()
		{
			if (this.chkComToggle.Checked | this.chkComSubito.Checked)
			{
				this.chkStato.Checked = true;
				this.chkStato.Enabled = false;
				this.chkCom.Checked = false;
				this.chkCom.Enabled = false;
				this.chkStatoReqCode.Checked = false;
				this.chkStatoReqCode.Enabled = false;
				this.chkComReqCode.Enabled = true;
				return;
			}
			this.chkStato.Enabled = true;
			this.chkCom.Enabled = true;
			this.chkComReqCode.Enabled = true;
			this.chkStatoReqCode.Enabled = true;
		}

		/// <summary>
		/// chkCom and chkComReqCode exclude each other. Clearing the other box raises its handler,
		/// which does nothing because that box is now unchecked.
		/// </summary>
		private void chkCom_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkCom.Checked)
			{
				this.chkComReqCode.Checked = false;
			}
		}

		private void chkComReqCode_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkComReqCode.Checked)
			{
				this.chkCom.Checked = false;
			}
		}

		/// <summary>
		/// chkStato and chkStatoReqCode exclude each other in the same way. This is also why
		/// forcing chkStato on in Gestisci_Toggle_Subito clears chkStatoReqCode.
		/// </summary>
		private void chkStato_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkStato.Checked)
			{
				this.chkStatoReqCode.Checked = false;
			}
		}

		private void chkStatoReqCode_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkStatoReqCode.Checked)
			{
				this.chkStato.Checked = false;
			}
		}

		/// <summary>
		/// Writes the default com for the object's type: 1 gives 0, 2 and 3 give 20, 4 gives 18, 5
		/// gives 8, 7 gives 28, 8 and 9 give 24, 10 to 13 give 12. Type 6 and any other value leave
		/// com as it is, and no other Par field is touched.
		/// </summary>
		private void ResetAltriParametri()
		{
			switch (Convert.ToByte(this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Type))
			{
			case 1:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 0u;
				return;
			case 2:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 20u;
				return;
			case 3:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 20u;
				return;
			case 4:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 18u;
				return;
			case 5:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 8u;
				return;
			case 7:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 28u;
				return;
			case 8:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 24u;
				return;
			case 9:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 24u;
				return;
			case 10:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 12u;
				return;
			case 11:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 12u;
				return;
			case 12:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 12u;
				return;
			case 13:
				this._RamGlobale.tastiere[this._Tastiera].MapObjectAlien[this._index].Par.com = 12u;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// The struct is reset before StructAltriParametriToForm copies it to the controls, so the
		/// form shows the new defaults. Swapping the two calls would display the old values.
		/// </summary>
		private void btnResetParametri_Click(object sender, EventArgs e)
		{
			this.ResetAltriParametri();
			this.StructAltriParametriToForm();
		}

		/// <summary>
		/// The list is 20 pixels per item, so 5 items give 100, and an empty list keeps 20. Height
		/// is recomputed on every click, whether the list is being shown or hidden.
		/// </summary>
		private void btnListaAree_Click(object sender, EventArgs e)
		{
			if (this.chkListaAree.Items.Count > 0)
			{
				this.chkListaAree.Height = this.chkListaAree.Items.Count * 20;
			}
			else
			{
				this.chkListaAree.Height = 20;
			}
			this.chkListaAree.Visible = !this.chkListaAree.Visible;
		}

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on the disposing path, and base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
