/*
 * Edits the siren patterns kept in _ram.PatternSirene one at a time, and lets the user preview or
 * test them. formToStruct copies the controls into the selected pattern and structToForm copies a
 * pattern back into the controls. LastPattern records which pattern the controls hold, so
 * switching patterns saves the old one before the new one is loaded. The toolbar reads or writes
 * all patterns through a Comm connection, each time after a firmware revision check, and can also
 * restore them from PatternSireneBKP. A local test blinks a picture and plays a wav file under
 * three timers, while the siren test sends a 6-byte frame built from the controls to the siren
 * picked by radio button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Personal;

namespace Centrale5
{
	/// <summary>
	/// The values the user edits are stored in _ram.PatternSirene, and the controls show the single
	/// pattern named by cmbPattern's value, where 0 means none.
	/// </summary>
	public class Riepilogo_Sirene : Form
	{
		/// <summary>
		/// Supplies the string table for every CercaStringa lookup and path_msg, the folder that
		/// holds the preview wav files.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// Supplies PatternSirene (edited here), PatternSireneBKP (the restore source),
		/// SireneViaRadio (wireless flags), DevPresenti (presence bits) and Descrizioni (siren
		/// names).
		/// </summary>
		public general.Tag_RAM_Globale _ram;

		/// <summary>
		/// Passed by ref to each new Comm and to LeggiRevisioneFirmware, together with its Firmware
		/// field.
		/// </summary>
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;

		/// <summary>
		/// Only its _ActiveTab is used, passed by ref to each firmware revision check.
		/// </summary>
		public formMain _myMain;

		/// <summary>
		/// Stays null until a local test runs with the siren checkbox ticked. After that it holds
		/// the most recent player, which the stop paths test for null before stopping it.
		/// </summary>
		private System.Media.SoundPlayer player;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton toolStripButton2;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripProgressBar toolStripProgressBar1;

		private PictureBox pbSirena;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPattern;

		private Label lblPattern;

		private Label lblFlash;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFlash;

		private Label lblSuono;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSuono;

		private Button btnProva;

		private Label lblDurataSuono;

		private Label lblDurataFlash;

		private NumericUpDown nudDurataSuono;

		private NumericUpDown nudDurataLampeggiante;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUDMDurataSuono;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUDMDurataFlash;

		private Label lblLivello;

		private TrackBar tbVolumeSuono;

		private CheckBox chkAttivaSirena;

		private CheckBox chkAttivaLamp;

		private CheckBox chkAttivaLedStatus;

		private CheckBox chkAttivaLedPrg;

		private CheckBox chkAttivaOutTamper;

		private CheckBox chkAttivaOutFault;

		/// <summary>
		/// Blink timer for the preview picture. VisualizzaSirena sets its interval, and each tick
		/// swaps between the lit and off images.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		private ImageList imageListSirene;

		private GroupBox grpProvaPattern;

		private Button btnProvaSirena;

		private RadioButton rbSirena10;

		private RadioButton rbSirena9;

		private RadioButton rbSirena8;

		private RadioButton rbSirena7;

		private RadioButton rbSirena6;

		private RadioButton rbSirena5;

		private RadioButton rbSirena4;

		private RadioButton rbSirena3;

		private RadioButton rbSirena2;

		private RadioButton rbSirena1;

		private Button btnInterrompiSirena;

		private Button btnInterrompi;

		/// <summary>
		/// Stop timer for the preview sound. Its first tick stops both the player and the timer
		/// itself, so it fires once per test.
		/// </summary>
		private System.Windows.Forms.Timer timerSuono;

		/// <summary>
		/// Stop timer for the preview flashing, which also fires once and then stops itself along
		/// with the blink timer.
		/// </summary>
		private System.Windows.Forms.Timer timerLampeggio;

		private ToolStripButton toolStripButton4;

		private ToolStripSeparator toolStripSeparator4;

		/// <summary>
		/// Alternate image set copied into imageListSirene by the constructor. It keeps the same
		/// eight slots in the same order, from SirenaOFF to SiGreenRed.
		/// </summary>
		private ImageList imageListSirene_LORVIVO;

		private ImageList imageListSirene_BRIROLIX;

		/// <summary>
		/// Combo value of the pattern the controls currently show, where 0 means none.
		/// cmbPattern_ValueChanged passes it to formToStruct before loading the new selection.
		/// </summary>
		public byte LastPattern = 0;

		private System.ComponentModel.IContainer components = null;

		[System.Runtime.InteropServices.DllImport("winmm.dll")]
		public static extern int waveOutGetVolume(IntPtr hwo, out uint dwVolume);

		/// <summary>
		/// Used by ImpostaAudio with a zero device handle, passing the packed left and right level
		/// as one 32-bit value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("winmm.dll")]
		public static extern int waveOutSetVolume(IntPtr hwo, uint dwVolume);

		/// <summary>
		/// Order matters here. InitializeComponent must run first so that every control exists
		/// before the fields, image set, texts and values are applied. ImpostaLingua and
		/// structToForm run before Load has filled any combo list.
		/// </summary>
		public Riepilogo_Sirene(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain mymain)
		{
			// Read only to choose the image set, then dropped at the end of the constructor.
			personalSettings personalSettings = new personalSettings();
			InitializeComponent();
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_Cliente = cliente;
			_myMain = mymain;
			// The image list is replaced by an alternate set depending on personal settings. Every
			// set must keep the same 8-image order, because the lookups below use fixed indices.
			if (personalSettings.isLorvivo)
			{
				imageListSirene.Images.Clear();
				for (byte b = 0; b < imageListSirene_LORVIVO.Images.Count; b++)
				{
					imageListSirene.Images.Add(imageListSirene_LORVIVO.Images[b]);
				}
			}
			else if (personalSettings.isBrirolix2)
			{
				imageListSirene.Images.Clear();
				for (byte b = 0; b < imageListSirene_LORVIVO.Images.Count; b++)
				{
					imageListSirene.Images.Add(imageListSirene_BRIROLIX.Images[b]);
				}
			}
			ImpostaLingua();
			structToForm();
			// Starts the picture on slot 0, the off image with no LEDs lit.
			pbSirena.Image = imageListSirene.Images[0];
			personalSettings = null;
		}

		/// <summary>
		/// Always loads the full lists. The reduced _H lists come only from
		/// rbSirena_CheckedChanged. Index 0 selects code 1 in the sound and flash lists, code 0 (no
		/// pattern) in the pattern list, and unit 0 in both unit lists.
		/// </summary>
		private void Riepilogo_Sirene_Load(object sender, EventArgs e)
		{
			CaricaCombo("FLA", ref cmbFlash, 0);
			CaricaCombo("SUO", ref cmbSuono, 0);
			CaricaCombo("PATT", ref cmbPattern, 0);
			CaricaCombo("UDM", ref cmbUDMDurataSuono, 0);
			CaricaCombo("UDM", ref cmbUDMDurataFlash, 0);
		}

		/// <summary>
		/// Fills a combo for the given list. Item values are the codes written to the panel:
		/// pattern and unit lists start at 0, sound and flash lists start at 1. The _H variants are
		/// shorter lists used for wireless sirens, and FLA_H skips code 2.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
		{
			// A mode string that matches no case leaves the combo as it was.
			switch (mode)
			{
			case "UDM":
				cmb.Items.Clear();
				// Each item's text comes from one string id with sub-index 100 plus its position.
				// The item's value is the code that is stored, so item text and stored code stay
				// paired.
				cmb.Items.Add(0, StringheFunct.CercaStringa(9601, _DatiGlobali.StringheGlobali, 100));
				cmb.Items.Add(1, StringheFunct.CercaStringa(9601, _DatiGlobali.StringheGlobali, 101));
				// sel is a position, not a code. In the FLA_H list, for example, position 1
				// selects code 3.
				cmb.SelectedIndex = sel;
				break;
			case "PATT":
				cmb.Items.Clear();
				cmb.Items.Add(0, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 100));
				cmb.Items.Add(1, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 101));
				cmb.Items.Add(2, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 102));
				cmb.Items.Add(3, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 103));
				cmb.Items.Add(4, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 104));
				cmb.Items.Add(5, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 105));
				cmb.Items.Add(6, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 106));
				cmb.Items.Add(7, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 107));
				cmb.Items.Add(8, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 108));
				cmb.SelectedIndex = sel;
				break;
			case "PATT_H":
				cmb.Items.Clear();
				cmb.Items.Add(0, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 100));
				cmb.Items.Add(1, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 101));
				cmb.Items.Add(2, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 102));
				cmb.Items.Add(3, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 103));
				cmb.Items.Add(4, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 104));
				cmb.Items.Add(5, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 105));
				cmb.Items.Add(6, StringheFunct.CercaStringa(9600, _DatiGlobali.StringheGlobali, 106));
				cmb.SelectedIndex = sel;
				break;
			// Sound items carry codes 1..5, which also select Suono1..Suono5.wav in
			// DeterminaPathSuono.
			case "SUO":
				cmb.Items.Clear();
				cmb.Items.Add(1, StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 100));
				cmb.Items.Add(2, StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 101));
				cmb.Items.Add(3, StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 102));
				cmb.Items.Add(4, StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 103));
				cmb.Items.Add(5, StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 104));
				cmb.SelectedIndex = sel;
				break;
			case "SUO_H":
				cmb.Items.Clear();
				cmb.Items.Add(1, StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 100));
				cmb.Items.Add(2, StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 101));
				cmb.Items.Add(3, StringheFunct.CercaStringa(9602, _DatiGlobali.StringheGlobali, 102));
				cmb.SelectedIndex = sel;
				break;
			// Flash codes 1..4 match the Tipo values VisualizzaSirena accepts: 1..3 blink and 4
			// stays lit.
			case "FLA":
				cmb.Items.Clear();
				cmb.Items.Add(1, StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 100));
				cmb.Items.Add(2, StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 101));
				cmb.Items.Add(3, StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 102));
				cmb.Items.Add(4, StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 103));
				cmb.SelectedIndex = sel;
				break;
			case "FLA_H":
				cmb.Items.Clear();
				cmb.Items.Add(1, StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 100));
				cmb.Items.Add(3, StringheFunct.CercaStringa(9603, _DatiGlobali.StringheGlobali, 102));
				cmb.SelectedIndex = sel;
				break;
			}
		}

		/// <summary>
		/// Writes the shown controls into PatternSirene at index Indice-1. It is called with
		/// LastPattern when the pattern changes, with the combo value on closing, and before a
		/// write to the panel, so Indice must be the pattern the controls hold at that moment.
		/// </summary>
		private void formToStruct(byte Indice)
		{
			if (Indice != 0)
			{
				// Combo value 0 means no pattern is selected and nothing is saved. Pattern N is
				// stored at array index N-1.
				Indice--;
				// The combo value is the item code from CaricaCombo, stored as is, for example
				// sound 3 is stored as 3.
				_ram.PatternSirene[Indice].att_sel_suono_sirena = Convert.ToByte(cmbSuono.Value);
				// The count is written first, and the next step sets or clears bit 7 on top of it.
				_ram.PatternSirene[Indice].att_durata_sirena = Convert.ToByte(nudDurataSuono.Value);
				// Bit 7 of the duration byte is the unit flag (UDM item 1, which CalcolaDurata
				// treats as minutes). The low 7 bits hold the count, and the NumericUpDown maximum
				// of 127 keeps it inside them. For example, 5 minutes is stored as 0x85.
				if (Convert.ToByte(cmbUDMDurataSuono.Value) == 1)
				{
					_ram.PatternSirene[Indice].att_durata_sirena = general.SetBit(_ram.PatternSirene[Indice].att_durata_sirena, 7, true);
				}
				else
				{
					_ram.PatternSirene[Indice].att_durata_sirena = general.SetBit(_ram.PatternSirene[Indice].att_durata_sirena, 7, false);
				}
				// The panel stores the level inverted: trackbar 0..16 becomes 16..0, so trackbar
				// 12 is stored as 4. structToForm and FormToStructProvaPattern use the same
				// inversion and must stay in step with this line.
				_ram.PatternSirene[Indice].att_livello_sirena = Convert.ToByte(16 - tbVolumeSuono.Value);
				// The flash code is stored directly, and its duration gets the same bit 7 unit
				// flag as the sound duration.
				_ram.PatternSirene[Indice].att_sel_lamp_flash = Convert.ToByte(cmbFlash.Value);
				_ram.PatternSirene[Indice].att_durata_flash = Convert.ToByte(nudDurataLampeggiante.Value);
				if (Convert.ToByte(cmbUDMDurataFlash.Value) == 1)
				{
					_ram.PatternSirene[Indice].att_durata_flash = general.SetBit(_ram.PatternSirene[Indice].att_durata_flash, 7, true);
				}
				else
				{
					_ram.PatternSirene[Indice].att_durata_flash = general.SetBit(_ram.PatternSirene[Indice].att_durata_flash, 7, false);
				}
				// Options are rebuilt from zero so that no stale bits survive. Bits 0..5 follow
				// the checkboxes, bit 6 is always cleared and bit 7 is always set.
				_ram.PatternSirene[Indice].Opzioni1 = 0;
				_ram.PatternSirene[Indice].Opzioni1 = general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 0, chkAttivaSirena.Checked);
				_ram.PatternSirene[Indice].Opzioni1 = general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 1, chkAttivaLamp.Checked);
				_ram.PatternSirene[Indice].Opzioni1 = general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 2, chkAttivaLedStatus.Checked);
				_ram.PatternSirene[Indice].Opzioni1 = general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 3, chkAttivaLedPrg.Checked);
				_ram.PatternSirene[Indice].Opzioni1 = general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 4, chkAttivaOutTamper.Checked);
				_ram.PatternSirene[Indice].Opzioni1 = general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 5, chkAttivaOutFault.Checked);
				_ram.PatternSirene[Indice].Opzioni1 = general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 6, false);
				_ram.PatternSirene[Indice].Opzioni1 = general.SetBit(_ram.PatternSirene[Indice].Opzioni1, 7, true);
			}
		}

		/// <summary>
		/// Loads PatternSirene[value-1] into the controls, so pattern 3 reads index 2. It then sets
		/// which checkboxes and detail controls are enabled. It runs from the constructor, on
		/// pattern change, after a read from the panel and after a restore.
		/// </summary>
		private void structToForm()
		{
			RadioButton radioButton = null;
			int num = -1;
			if (Convert.ToByte(cmbPattern.Value) != 0)
			{
				// The stored code is assigned as the combo value, so it has to be one of the codes
				// in the current list to be selected.
				cmbSuono.Value = _ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_sel_suono_sirena;
				if (general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_durata_sirena, 7))
				{
					cmbUDMDurataSuono.Value = 1;
				}
				else
				{
					cmbUDMDurataSuono.Value = 0;
				}
				// Clearing bit 7 removes the unit flag and leaves only the count for the
				// NumericUpDown, for example 0x85 becomes 5.
				nudDurataSuono.Value = general.SetBit(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_durata_sirena, 7, false);
				// Reverses the stored inversion: a stored level of 4 gives trackbar 12.
				tbVolumeSuono.Value = 16 - _ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_livello_sirena;
				cmbFlash.Value = _ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_sel_lamp_flash;
				if (general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_durata_flash, 7))
				{
					cmbUDMDurataFlash.Value = 1;
				}
				else
				{
					cmbUDMDurataFlash.Value = 0;
				}
				// The flash duration is decoded the same way as the sound duration: bit 7 chooses
				// the unit and the low 7 bits give the count.
				nudDurataLampeggiante.Value = general.SetBit(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].att_durata_flash, 7, false);
				// Bits 0..5 map to the six checkboxes in the same order formToStruct writes them.
				// Bits 6 and 7 are not shown.
				chkAttivaSirena.Checked = general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 0);
				chkAttivaLamp.Checked = general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 1);
				chkAttivaLedStatus.Checked = general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 2);
				chkAttivaLedPrg.Checked = general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 3);
				chkAttivaOutTamper.Checked = general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 4);
				chkAttivaOutFault.Checked = general.IsBitSet(_ram.PatternSirene[Convert.ToByte(Convert.ToByte(cmbPattern.Value) - 1)].Opzioni1, 5);
				// All six checkboxes are enabled first, and the tamper and fault pair may be
				// disabled again below depending on the selected siren.
				chkAttivaSirena.Enabled = true;
				chkAttivaLamp.Enabled = true;
				chkAttivaLedStatus.Enabled = true;
				chkAttivaLedPrg.Enabled = true;
				chkAttivaOutTamper.Enabled = true;
				chkAttivaOutFault.Enabled = true;
				// Finds the checked siren in the test group. Its 1-based Tag gives the index into
				// SireneViaRadio, and -1 means none is checked.
				foreach (Control control in grpProvaPattern.Controls)
				{
					if (!(control is RadioButton))
					{
						continue;
					}
					radioButton = (RadioButton)control;
					if (radioButton.Checked)
					{
						// Tags are the strings "1".."10" set in InitializeComponent. Only one
						// radio button in the group can be checked, so at most one value is kept.
						num = Convert.ToInt32(Convert.ToInt32(radioButton.Tag) - 1);
					}
				}
				// When the selected siren is wireless, the tamper and fault outputs are
				// unavailable, so they are disabled and cleared.
				if (num != -1)
				{
					// SireneViaRadio is indexed by the 0-based siren number taken from the Tag.
					if (!_ram.SireneViaRadio[num].is_wireless)
					{
						chkAttivaOutTamper.Enabled = true;
						chkAttivaOutFault.Enabled = true;
					}
					else
					{
						chkAttivaOutTamper.Enabled = false;
						chkAttivaOutTamper.Checked = false;
						chkAttivaOutFault.Enabled = false;
						chkAttivaOutFault.Checked = false;
					}
				}
				else
				{
					chkAttivaOutTamper.Enabled = true;
					chkAttivaOutFault.Enabled = true;
				}
			}
			else
			{
				// With no pattern selected, the form shows neutral values and the option
				// checkboxes are locked.
				cmbSuono.Value = 1;
				cmbUDMDurataSuono.Value = 0;
				nudDurataSuono.Value = 0m;
				tbVolumeSuono.Value = 0;
				cmbFlash.Value = 1;
				cmbUDMDurataFlash.Value = 0;
				nudDurataLampeggiante.Value = 0m;
				chkAttivaSirena.Checked = false;
				chkAttivaLamp.Checked = false;
				chkAttivaLedStatus.Checked = false;
				chkAttivaLedPrg.Checked = false;
				chkAttivaOutTamper.Checked = false;
				chkAttivaOutFault.Checked = false;
				chkAttivaSirena.Enabled = false;
				chkAttivaLamp.Enabled = false;
				chkAttivaLedStatus.Enabled = false;
				chkAttivaLedPrg.Enabled = false;
				chkAttivaOutTamper.Enabled = false;
				chkAttivaOutFault.Enabled = false;
			}
			// Refreshes which sound and flash controls are enabled to match the checkboxes just
			// loaded.
			Verifica_CHK(chkAttivaSirena);
			Verifica_CHK(chkAttivaLamp);
		}

		/// <summary>
		/// Sets all captions and tooltips from the string table, names the siren radio buttons, and
		/// enables each one only when its presence bit is set.
		/// </summary>
		private void ImpostaLingua()
		{
			personalSettings personalSettings = new personalSettings();
			bool flag = false;
			RadioButton radioButton = null;
			toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
			toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
			toolStripButton4.ToolTipText = StringheFunct.CercaStringa(9653, _DatiGlobali.StringheGlobali, 0);
			// Expects one radio button named rbSirena1, rbSirena2 and so on for each index below
			// MAX_NUM_SIRENE.
			for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
			{
				// searchAllChildren is false, so only the group's direct children are searched,
				// and element 0 is the single match.
				radioButton = (RadioButton)grpProvaPattern.Controls.Find("rbSirena" + (i + 1).ToString(), searchAllChildren: false)[0];
				// The siren description replaces the designer caption "_Sirena N".
				radioButton.Text = _ram.Descrizioni.sirene[i].descrizione;
				// Bit i of DevPresenti.Sirene marks siren i+1 as present. The siren test buttons
				// are enabled only if at least one siren is present.
				if (general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
				{
					radioButton.Enabled = true;
					flag = true;
				}
				else
				{
					radioButton.Enabled = false;
				}
			}
			// flag stays false when no presence bit is set, which leaves both siren test buttons
			// disabled.
			btnProvaSirena.Enabled = flag;
			btnInterrompiSirena.Enabled = flag;
			lblPattern.Text = StringheFunct.CercaStringa(9596, _DatiGlobali.StringheGlobali, 0);
			lblSuono.Text = StringheFunct.CercaStringa(9597, _DatiGlobali.StringheGlobali, 0);
			lblLivello.Text = StringheFunct.CercaStringa(9598, _DatiGlobali.StringheGlobali, 0);
			lblFlash.Text = StringheFunct.CercaStringa(9599, _DatiGlobali.StringheGlobali, 0);
			// Both duration labels share one string.
			lblDurataFlash.Text = StringheFunct.CercaStringa(9604, _DatiGlobali.StringheGlobali, 0);
			lblDurataSuono.Text = StringheFunct.CercaStringa(9604, _DatiGlobali.StringheGlobali, 0);
			chkAttivaSirena.Text = StringheFunct.CercaStringa(9605, _DatiGlobali.StringheGlobali, 0);
			chkAttivaLamp.Text = StringheFunct.CercaStringa(9606, _DatiGlobali.StringheGlobali, 0);
			chkAttivaLedStatus.Text = StringheFunct.CercaStringa(9607, _DatiGlobali.StringheGlobali, 0);
			chkAttivaLedPrg.Text = StringheFunct.CercaStringa(9608, _DatiGlobali.StringheGlobali, 0);
			chkAttivaOutTamper.Text = StringheFunct.CercaStringa(9609, _DatiGlobali.StringheGlobali, 0);
			chkAttivaOutFault.Text = StringheFunct.CercaStringa(9610, _DatiGlobali.StringheGlobali, 0);
			grpProvaPattern.Text = StringheFunct.CercaStringa(9611, _DatiGlobali.StringheGlobali, 0);
			// Id 9612 is shared: sub-index 100 labels both test buttons and 101 labels both stop
			// buttons.
			btnProva.Text = StringheFunct.CercaStringa(9612, _DatiGlobali.StringheGlobali, 100);
			btnInterrompi.Text = StringheFunct.CercaStringa(9612, _DatiGlobali.StringheGlobali, 101);
			btnProvaSirena.Text = StringheFunct.CercaStringa(9612, _DatiGlobali.StringheGlobali, 100);
			btnInterrompiSirena.Text = StringheFunct.CercaStringa(9612, _DatiGlobali.StringheGlobali, 101);
			// Hiding the tamper and fault checkboxes does not stop formToStruct from writing their
			// Checked state into bits 4 and 5.
			if (personalSettings.isLorvivo)
			{
				chkAttivaOutTamper.Visible = false;
				chkAttivaOutFault.Visible = false;
			}
			else
			{
				chkAttivaOutTamper.Visible = true;
				chkAttivaOutFault.Visible = true;
			}
		}

		/// <summary>
		/// Types 1..3 blink at decreasing intervals, 4 stays lit and 0 stays off. Any other value
		/// only stops the blink timer.
		/// </summary>
		private void VisualizzaSirena(byte Tipo)
		{
			// Stopping first lets a new type restart the timer with its own interval.
			timer1.Stop();
			switch (Tipo)
			{
			case 0:
				pbSirena.Image = TrovaImmagineSpenta();
				break;
			case 1:
				// Each tick toggles the image once, so a full on-and-off cycle takes twice the
				// interval, for example 1660 ms for type 1.
				timer1.Interval = 830;
				timer1.Start();
				break;
			case 2:
				timer1.Interval = 650;
				timer1.Start();
				break;
			case 3:
				timer1.Interval = 540;
				timer1.Start();
				break;
			case 4:
				pbSirena.Image = TrovaImmagineAccesa();
				break;
			}
		}

		/// <summary>
		/// Closing stores the shown pattern, so edits made without switching patterns are not lost.
		/// </summary>
		private void Riepilogo_Sirene_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (Convert.ToByte(cmbPattern.Value) != 0)
			{
				formToStruct(Convert.ToByte(cmbPattern.Value));
			}
		}

		/// <summary>
		/// Writes every pattern to the panel. The steps are: open Comm, save the shown pattern,
		/// pass the firmware revision check, write with the progress bar, and reset the bus.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, bConnessioneAGestore: true);
			base.Cursor = Cursors.WaitCursor;
			try
			{
				if (Convert.ToByte(cmbPattern.Value) != 0)
				{
					// Pending edits to the shown pattern are stored before writing, otherwise the
					// panel would receive the last saved values.
					formToStruct(Convert.ToByte(cmbPattern.Value));
				}
				// The early return skips the ChiudiConnessione at the end of the method, so the
				// connection is closed here before returning.
				if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
				{
					comm.ChiudiConnessione();
					base.Cursor = Cursors.Default;
					return;
				}
				// Sends all of _ram's patterns, not just the one shown, and reports progress on
				// the toolbar bar.
				comm.ScriviPatternSirene(_ram, ref toolStripProgressBar1);
				comm.ResetBus();
				base.Cursor = Cursors.Default;
			}
			catch (Exception)
			{
				base.Cursor = Cursors.Default;
			}
			// Reached after a successful write and after a caught exception, so the connection is
			// closed on both paths.
			comm.ChiudiConnessione();
		}

		/// <summary>
		/// Reads every pattern from the panel into _ram and then shows the selected one.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, bConnessioneAGestore: true);
			base.Cursor = Cursors.WaitCursor;
			try
			{
				// The area check flag is turned off only for the firmware read and is restored on
				// both paths before the read of the patterns.
				bool bVerificaAreeInserite = comm.bVerificaAreeInserite;
				comm.bVerificaAreeInserite = false;
				if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
				{
					comm.bVerificaAreeInserite = bVerificaAreeInserite;
					comm.ChiudiConnessione();
					base.Cursor = Cursors.Default;
					return;
				}
				comm.bVerificaAreeInserite = bVerificaAreeInserite;
				// Fills _ram by ref, which is why structToForm follows it.
				comm.LeggiPatternSirene(ref _ram, ref toolStripProgressBar1);
				// The form is refreshed only after a successful read, so a failure leaves the
				// shown values as they were.
				structToForm();
				comm.ChiudiConnessione();
				base.Cursor = Cursors.Default;
			}
			catch (Exception)
			{
				comm.ChiudiConnessione();
				base.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Lit images are at the odd indices and off images at the even ones. Each pair covers one
		/// LED combination: none is 0/1, status is 2/3, prg is 4/5, and both is 6/7.
		/// </summary>
		private Image TrovaImmagineAccesa()
		{
			bool flag2 = chkAttivaLedStatus.Checked;
			bool flag3 = chkAttivaLedPrg.Checked;
			if (!flag2 && !flag3)
			{
				return imageListSirene.Images[1];
			}
			if (!flag2 && flag3)
			{
				return imageListSirene.Images[5];
			}
			if (flag2 && !flag3)
			{
				return imageListSirene.Images[3];
			}
			if (flag2 && flag3)
			{
				return imageListSirene.Images[7];
			}
			return imageListSirene.Images[1];
		}

		/// <summary>
		/// Returns the off image for the same LED pair as TrovaImmagineAccesa, for example slot 2
		/// when only the status LED is ticked.
		/// </summary>
		private Image TrovaImmagineSpenta()
		{
			bool flag2 = chkAttivaLedStatus.Checked;
			bool flag3 = chkAttivaLedPrg.Checked;
			if (!flag2 && !flag3)
			{
				return imageListSirene.Images[0];
			}
			if (!flag2 && flag3)
			{
				return imageListSirene.Images[4];
			}
			if (flag2 && !flag3)
			{
				return imageListSirene.Images[2];
			}
			if (flag2 && flag3)
			{
				return imageListSirene.Images[6];
			}
			return imageListSirene.Images[0];
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The image Tag holds the on/off state. A Tag that was never set converts to 0, so the
			// first tick shows the lit image.
			if (Convert.ToByte(pbSirena.Image.Tag) == 0)
			{
				// The Tag is set on the image just assigned, so the next tick reads the state of
				// the image now on screen.
				pbSirena.Image = TrovaImmagineAccesa();
				pbSirena.Image.Tag = 1;
			}
			else
			{
				pbSirena.Image = TrovaImmagineSpenta();
				pbSirena.Image.Tag = 0;
			}
		}

		/// <summary>
		/// Flashing is previewed only when its checkbox is ticked. Otherwise type 0 stops the blink
		/// and shows the off image.
		/// </summary>
		private void Visualizza()
		{
			if (chkAttivaLamp.Checked)
			{
				VisualizzaSirena(Convert.ToByte(cmbFlash.Value));
			}
			else
			{
				VisualizzaSirena(0);
			}
		}

		/// <summary>
		/// Maps sound codes 1..5 to Suono1..Suono5.wav in path_msg. Any other code plays
		/// Suono1.wav.
		/// </summary>
		private string DeterminaPathSuono(byte TipoSuono)
		{
			switch (TipoSuono)
			{
			case 1:
				return _DatiGlobali.path_msg + "\\Suono1.wav";
			case 2:
				return _DatiGlobali.path_msg + "\\Suono2.wav";
			case 3:
				return _DatiGlobali.path_msg + "\\Suono3.wav";
			case 4:
				return _DatiGlobali.path_msg + "\\Suono4.wav";
			case 5:
				return _DatiGlobali.path_msg + "\\Suono5.wav";
			default:
				return _DatiGlobali.path_msg + "\\Suono1.wav";
			}
		}

		/// <summary>
		/// Plays the selected sound at the trackbar level when the siren checkbox is ticked.
		/// Otherwise it stops any previous player.
		/// </summary>
		private void ImpostaAudio()
		{
			string soundLocation = "";
			if (chkAttivaSirena.Checked)
			{
				// Volume scale: 3855 is 65535 / 17, so trackbar 0..16 maps to 3855..65535 (16
				// gives 65535 = 0xFFFF). The same 16-bit level goes into the low and high words,
				// which waveOutSetVolume reads as the left and right channels.
				int num = 3855 * (tbVolumeSuono.Value + 1);
				// For example, trackbar 12 gives 3855 × 13 = 50115 (0xC3C3), which is packed as
				// 0xC3C3C3C3.
				UIntPtr param = new UIntPtr((uint)((num & 0xFFFF) | (num << 16)));
				waveOutSetVolume(IntPtr.Zero, (uint)param);
				// A new player is created on each test, so the stop handlers always act on the
				// most recent one.
				player = null;
				player = new System.Media.SoundPlayer();
				// The combo's sound code chooses the file, so a sound list of codes 1..3 only
				// reaches Suono1..Suono3.wav.
				soundLocation = DeterminaPathSuono(Convert.ToByte(cmbSuono.Value));
				player.SoundLocation = soundLocation;
				// Sound 5 plays once; every other sound loops until it is stopped.
				if (Convert.ToByte(cmbSuono.Value) != 5)
				{
					player.PlayLooping();
				}
				else
				{
					player.Play();
				}
			}
			else if (player != null)
			{
				player.Stop();
			}
		}

		/// <summary>
		/// Enables the sound or flash detail controls only when their activation checkbox is
		/// ticked. Other checkboxes change nothing here.
		/// </summary>
		private void Verifica_CHK(CheckBox MyChk)
		{
			if (MyChk.Name == "chkAttivaSirena")
			{
				if (!MyChk.Checked)
				{
					cmbSuono.Enabled = false;
					nudDurataSuono.Enabled = false;
					cmbUDMDurataSuono.Enabled = false;
					tbVolumeSuono.Enabled = false;
				}
				else
				{
					cmbSuono.Enabled = true;
					nudDurataSuono.Enabled = true;
					cmbUDMDurataSuono.Enabled = true;
					tbVolumeSuono.Enabled = true;
				}
			}
			// The two name checks are independent, and a checkbox matches at most one of them.
			if (!(MyChk.Name == "chkAttivaLamp"))
			{
				return;
			}
			if (!MyChk.Checked)
			{
				cmbFlash.Enabled = false;
				nudDurataLampeggiante.Enabled = false;
				cmbUDMDurataFlash.Enabled = false;
			}
			else
			{
				cmbFlash.Enabled = true;
				nudDurataLampeggiante.Enabled = true;
				cmbUDMDurataFlash.Enabled = true;
			}
		}

		/// <summary>
		/// Shared by the siren, flash, status LED and program LED checkboxes. Only the first two
		/// change anything in Verifica_CHK, and the tamper and fault checkboxes have no handler.
		/// </summary>
		private void chkAttivaSirena_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox myChk = (CheckBox)sender;
			Verifica_CHK(myChk);
		}

		private void cmbPattern_ValueChanged(object sender, EventArgs e)
		{
			// Order matters here. The pattern being left, held in LastPattern, is saved first,
			// then the newly selected one is loaded, and only then is LastPattern updated.
			// Reversing the steps would write the form's old values into the new pattern.
			formToStruct(LastPattern);
			structToForm();
			LastPattern = Convert.ToByte(cmbPattern.Value);
			// Pattern 0 has no data to test, so both the local and the siren test buttons are
			// disabled.
			if (LastPattern == 0)
			{
				btnProva.Enabled = false;
				btnProvaSirena.Enabled = false;
				btnInterrompi.Enabled = false;
				btnInterrompiSirena.Enabled = false;
			}
			else
			{
				btnProva.Enabled = true;
				btnProvaSirena.Enabled = true;
				btnInterrompi.Enabled = true;
				btnInterrompiSirena.Enabled = true;
			}
		}

		private void ModificaPattern(object sender, EventArgs e)
		{
		}

		private void trackBar1_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Builds the 6-byte test frame in the same field order and bit layout that formToStruct
		/// writes into PatternSirene, except that bit 6 of byte 5 is never touched.
		/// </summary>
		private void FormToStructProvaPattern(ref byte[] buffer_tx)
		{
			// buffer_tx must hold at least 6 bytes. Its values come straight from the controls, so
			// edits that have not been saved are tested as well.
			buffer_tx[0] = Convert.ToByte(cmbSuono.Value);
			buffer_tx[1] = Convert.ToByte(nudDurataSuono.Value);
			if (Convert.ToByte(cmbUDMDurataSuono.Value) == 0)
			{
				buffer_tx[1] = general.SetBit(buffer_tx[1], 7, false);
			}
			else
			{
				buffer_tx[1] = general.SetBit(buffer_tx[1], 7, true);
			}
			// The level uses the same 16 - trackbar inversion as the stored pattern.
			buffer_tx[2] = Convert.ToByte(16 - tbVolumeSuono.Value);
			buffer_tx[3] = Convert.ToByte(cmbFlash.Value);
			buffer_tx[4] = Convert.ToByte(nudDurataLampeggiante.Value);
			if (Convert.ToByte(cmbUDMDurataFlash.Value) == 0)
			{
				buffer_tx[4] = general.SetBit(buffer_tx[4], 7, false);
			}
			else
			{
				buffer_tx[4] = general.SetBit(buffer_tx[4], 7, true);
			}
			buffer_tx[5] = 0;
			buffer_tx[5] = general.SetBit(buffer_tx[5], 0, chkAttivaSirena.Checked);
			buffer_tx[5] = general.SetBit(buffer_tx[5], 1, chkAttivaLamp.Checked);
			buffer_tx[5] = general.SetBit(buffer_tx[5], 2, chkAttivaLedStatus.Checked);
			buffer_tx[5] = general.SetBit(buffer_tx[5], 3, chkAttivaLedPrg.Checked);
			buffer_tx[5] = general.SetBit(buffer_tx[5], 4, chkAttivaOutTamper.Checked);
			buffer_tx[5] = general.SetBit(buffer_tx[5], 5, chkAttivaOutFault.Checked);
			buffer_tx[5] = general.SetBit(buffer_tx[5], 7, true);
		}

		/// <summary>
		/// Returns the first checked siren radio button, or null when none is checked, in which
		/// case the test buttons do nothing.
		/// </summary>
		private RadioButton TrovaRBSirena()
		{
			RadioButton radioButton = null;
			for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
			{
				// Buttons are checked in order from 1 upward, and the first checked one wins.
				radioButton = (RadioButton)grpProvaPattern.Controls.Find("rbSirena" + (i + 1).ToString(), searchAllChildren: false)[0];
				if (radioButton.Checked)
				{
					return radioButton;
				}
			}
			return null;
		}

		/// <summary>
		/// Sends the frame built from the current controls to the checked siren, after the firmware
		/// revision check. No pattern in _ram is changed.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			RadioButton radioButton = TrovaRBSirena();
			if (radioButton != null)
			{
				byte[] array = new byte[6];
				FormToStructProvaPattern(ref array);
				// The Comm is created only after a siren is found, so nothing is opened when no
				// radio button is checked.
				Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, bConnessioneAGestore: true);
				base.Cursor = Cursors.WaitCursor;
				try
				{
					if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
					{
						comm.ChiudiConnessione();
						base.Cursor = Cursors.Default;
						return;
					}
					// The radio button Tag is 1-based, so the siren index sent to the panel is Tag
					// - 1.
					comm.ProvaPatternSuSirena(ref array, Convert.ToByte(Convert.ToByte(radioButton.Tag) - 1));
					base.Cursor = Cursors.Default;
				}
				catch (Exception)
				{
					base.Cursor = Cursors.Default;
				}
				comm.ChiudiConnessione();
			}
		}

		/// <summary>
		/// Stops a siren test on the checked siren, with the same connection steps and the same
		/// index taken from its Tag.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			RadioButton radioButton = TrovaRBSirena();
			if (radioButton != null)
			{
				// This is the stop frame: every field is zero except byte 5, which has only bit 7
				// set (128). Bit 7 is the same one FormToStructProvaPattern always sets.
				byte[] array = new byte[6] { 0, 0, 0, 0, 0, 128 };
				Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, bConnessioneAGestore: true);
				base.Cursor = Cursors.WaitCursor;
				try
				{
					if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMain._ActiveTab))
					{
						comm.ChiudiConnessione();
						base.Cursor = Cursors.Default;
						return;
					}
					comm.ProvaPatternSuSirena(ref array, Convert.ToByte(Convert.ToByte(radioButton.Tag) - 1));
					base.Cursor = Cursors.Default;
				}
				catch (Exception)
				{
					base.Cursor = Cursors.Default;
				}
				comm.ChiudiConnessione();
			}
		}

		/// <summary>
		/// Returns milliseconds: unit 0 is seconds and unit 1 is minutes, so 5 minutes gives
		/// 300000. Any other unit returns 0.
		/// </summary>
		private int CalcolaDurata(byte valore, byte MinSec)
		{
			int result = 0;
			switch (MinSec)
			{
			case 0:
				// valore is at most 127 from the NumericUpDown, so the largest result is 127 × 60
				// × 1000 = 7,620,000 ms, well inside int range.
				result = valore * 1000;
				break;
			case 1:
				result = valore * 60 * 1000;
				break;
			}
			return result;
		}

		/// <summary>
		/// Local preview only: no connection is opened. Durations come from the controls, so 10
		/// seconds sets timerSuono to 10000 ms.
		/// </summary>
		private void btnProva_Click(object sender, EventArgs e)
		{
			int num = CalcolaDurata(Convert.ToByte(nudDurataSuono.Value), Convert.ToByte(cmbUDMDurataSuono.Value));
			int num2 = CalcolaDurata(Convert.ToByte(nudDurataLampeggiante.Value), Convert.ToByte(cmbUDMDurataFlash.Value));
			// Both stop timers are stopped first so that a timer left from an earlier test cannot
			// cut the new one short.
			timerSuono.Stop();
			timerLampeggio.Stop();
			// A duration of 0 leaves the stop timer off, so sound or flashing runs until
			// Interrompi is pressed.
			if (num != 0)
			{
				timerSuono.Interval = num;
				timerSuono.Start();
			}
			if (num2 != 0)
			{
				timerLampeggio.Interval = num2;
				timerLampeggio.Start();
			}
			// The picture is started before the sound, and each then runs independently until its
			// own stop timer or Interrompi.
			Visualizza();
			ImpostaAudio();
		}

		/// <summary>
		/// Stops every part of the local preview: blink, sound and both stop timers.
		/// </summary>
		private void btnInterrompi_Click(object sender, EventArgs e)
		{
			timer1.Stop();
			if (player != null)
			{
				player.Stop();
			}
			// Index 0 is the off image with no LEDs lit.
			pbSirena.Image = imageListSirene.Images[0];
			timerSuono.Stop();
			timerLampeggio.Stop();
		}

		/// <summary>
		/// Ends the sound after the chosen duration and disarms itself so it does not fire again.
		/// </summary>
		private void timerSuono_Tick(object sender, EventArgs e)
		{
			if (player != null)
			{
				player.Stop();
			}
			timerSuono.Stop();
		}

		/// <summary>
		/// Shows slot 0 whatever the LED checkboxes say, then stops both the stop timer and the
		/// blink.
		/// </summary>
		private void timerLampeggio_Tick(object sender, EventArgs e)
		{
			pbSirena.Image = imageListSirene.Images[0];
			timerLampeggio.Stop();
			timer1.Stop();
		}

		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			// Restores every pattern from the PatternSireneBKP backup copy, including Opzioni2,
			// which this form does not edit, and then shows the restored values.
			for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
			{
				_ram.PatternSirene[i].att_sel_suono_sirena = _ram.PatternSireneBKP[i].att_sel_suono_sirena;
				_ram.PatternSirene[i].att_durata_sirena = _ram.PatternSireneBKP[i].att_durata_sirena;
				_ram.PatternSirene[i].att_livello_sirena = _ram.PatternSireneBKP[i].att_livello_sirena;
				_ram.PatternSirene[i].att_sel_lamp_flash = _ram.PatternSireneBKP[i].att_sel_lamp_flash;
				_ram.PatternSirene[i].att_durata_flash = _ram.PatternSireneBKP[i].att_durata_flash;
				_ram.PatternSirene[i].Opzioni1 = _ram.PatternSireneBKP[i].Opzioni1;
				_ram.PatternSirene[i].Opzioni2 = _ram.PatternSireneBKP[i].Opzioni2;
			}
			structToForm();
		}

		private void rbSirena_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
			// CheckedChanged fires on the button losing its check and on the one gaining it. Only
			// the newly checked one goes on.
			if (!radioButton.Checked)
			{
				return;
			}
			// The Tag is 1-based, so rbSirena3 indexes SireneViaRadio[2].
			int index = Convert.ToInt32(Convert.ToInt32(radioButton.Tag) - 1);
			// Wireless sirens get the reduced lists (_H), and the tamper and fault options are
			// cleared. Reloading cmbPattern resets it to item 0.
			if (!_ram.SireneViaRadio[index].is_wireless)
			{
				// Reloading resets each combo to its first item: sound and flash to code 1 and the
				// pattern to 0.
				CaricaCombo("SUO", ref cmbSuono, 0);
				CaricaCombo("PATT", ref cmbPattern, 0);
				CaricaCombo("FLA", ref cmbFlash, 0);
				chkAttivaOutTamper.Enabled = true;
				chkAttivaOutFault.Enabled = true;
				return;
			}
			CaricaCombo("SUO_H", ref cmbSuono, 0);
			CaricaCombo("PATT_H", ref cmbPattern, 0);
			CaricaCombo("FLA_H", ref cmbFlash, 0);
			chkAttivaOutTamper.Enabled = false;
			chkAttivaOutTamper.Checked = false;
			chkAttivaOutFault.Enabled = false;
			chkAttivaOutFault.Checked = false;
		}

		/// <summary>
		/// The timers and image lists were built with the components container, so disposing it
		/// releases them with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. rbSirena1 is checked before its CheckedChanged handler
		/// is attached, so that handler does not run during construction. Each radio Tag holds its
		/// 1-based siren number. Both duration NumericUpDowns are capped at 127 and the volume
		/// trackbar runs from 0 to 16. Each image list is loaded from resources with the same eight
		/// keys in the same order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Centrale5.Riepilogo_Sirene));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.pbSirena = new System.Windows.Forms.PictureBox();
			this.cmbPattern = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblPattern = new System.Windows.Forms.Label();
			this.lblFlash = new System.Windows.Forms.Label();
			this.cmbFlash = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblSuono = new System.Windows.Forms.Label();
			this.cmbSuono = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.btnProva = new System.Windows.Forms.Button();
			this.lblDurataSuono = new System.Windows.Forms.Label();
			this.lblDurataFlash = new System.Windows.Forms.Label();
			this.nudDurataSuono = new System.Windows.Forms.NumericUpDown();
			this.nudDurataLampeggiante = new System.Windows.Forms.NumericUpDown();
			this.cmbUDMDurataSuono = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbUDMDurataFlash = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblLivello = new System.Windows.Forms.Label();
			this.tbVolumeSuono = new System.Windows.Forms.TrackBar();
			this.chkAttivaSirena = new System.Windows.Forms.CheckBox();
			this.chkAttivaLamp = new System.Windows.Forms.CheckBox();
			this.chkAttivaLedStatus = new System.Windows.Forms.CheckBox();
			this.chkAttivaLedPrg = new System.Windows.Forms.CheckBox();
			this.chkAttivaOutTamper = new System.Windows.Forms.CheckBox();
			this.chkAttivaOutFault = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.imageListSirene = new System.Windows.Forms.ImageList(this.components);
			this.grpProvaPattern = new System.Windows.Forms.GroupBox();
			this.btnInterrompiSirena = new System.Windows.Forms.Button();
			this.btnProvaSirena = new System.Windows.Forms.Button();
			this.rbSirena10 = new System.Windows.Forms.RadioButton();
			this.rbSirena9 = new System.Windows.Forms.RadioButton();
			this.rbSirena8 = new System.Windows.Forms.RadioButton();
			this.rbSirena7 = new System.Windows.Forms.RadioButton();
			this.rbSirena6 = new System.Windows.Forms.RadioButton();
			this.rbSirena5 = new System.Windows.Forms.RadioButton();
			this.rbSirena4 = new System.Windows.Forms.RadioButton();
			this.rbSirena3 = new System.Windows.Forms.RadioButton();
			this.rbSirena2 = new System.Windows.Forms.RadioButton();
			this.rbSirena1 = new System.Windows.Forms.RadioButton();
			this.btnInterrompi = new System.Windows.Forms.Button();
			this.timerSuono = new System.Windows.Forms.Timer(this.components);
			this.timerLampeggio = new System.Windows.Forms.Timer(this.components);
			this.imageListSirene_LORVIVO = new System.Windows.Forms.ImageList(this.components);
			this.imageListSirene_BRIROLIX = new System.Windows.Forms.ImageList(this.components);
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pbSirena).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbPattern).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbFlash).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbSuono).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudDurataSuono).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudDurataLampeggiante).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbUDMDurataSuono).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cmbUDMDurataFlash).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tbVolumeSuono).BeginInit();
			this.grpProvaPattern.SuspendLayout();
			base.SuspendLayout();
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[6] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator2, this.toolStripButton4, this.toolStripSeparator4, this.toolStripProgressBar1 });
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(713, 25);
			this.toolStrip1.TabIndex = 90;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton2.Image");
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton4.Image");
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton4.Text = "toolStripButton4";
			this.toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
			this.toolStripProgressBar1.Visible = false;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			this.pbSirena.BackColor = System.Drawing.SystemColors.Control;
			this.pbSirena.Location = new System.Drawing.Point(12, 48);
			this.pbSirena.Name = "pbSirena";
			this.pbSirena.Size = new System.Drawing.Size(99, 142);
			this.pbSirena.TabIndex = 91;
			this.pbSirena.TabStop = false;
			this.cmbPattern.AutoSize = true;
			this.cmbPattern.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbPattern.Location = new System.Drawing.Point(217, 48);
			this.cmbPattern.Name = "cmbPattern";
			this.cmbPattern.Size = new System.Drawing.Size(291, 21);
			this.cmbPattern.TabIndex = 0;
			this.cmbPattern.ValueChanged += new System.EventHandler(cmbPattern_ValueChanged);
			this.lblPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblPattern.Location = new System.Drawing.Point(126, 51);
			this.lblPattern.Name = "lblPattern";
			this.lblPattern.Size = new System.Drawing.Size(86, 16);
			this.lblPattern.TabIndex = 93;
			this.lblPattern.Text = "_Pattern";
			this.lblFlash.Location = new System.Drawing.Point(126, 144);
			this.lblFlash.Name = "lblFlash";
			this.lblFlash.Size = new System.Drawing.Size(86, 16);
			this.lblFlash.TabIndex = 94;
			this.lblFlash.Text = "_Lampeggiante";
			this.cmbFlash.AutoSize = true;
			this.cmbFlash.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbFlash.Location = new System.Drawing.Point(217, 141);
			this.cmbFlash.Name = "cmbFlash";
			this.cmbFlash.Size = new System.Drawing.Size(98, 21);
			this.cmbFlash.TabIndex = 5;
			this.cmbFlash.ValueChanged += new System.EventHandler(ModificaPattern);
			this.lblSuono.Location = new System.Drawing.Point(126, 76);
			this.lblSuono.Name = "lblSuono";
			this.lblSuono.Size = new System.Drawing.Size(86, 16);
			this.lblSuono.TabIndex = 96;
			this.lblSuono.Text = "_Suono";
			this.cmbSuono.AutoSize = true;
			this.cmbSuono.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbSuono.Location = new System.Drawing.Point(217, 74);
			this.cmbSuono.Name = "cmbSuono";
			this.cmbSuono.Size = new System.Drawing.Size(98, 21);
			this.cmbSuono.TabIndex = 1;
			this.cmbSuono.ValueChanged += new System.EventHandler(ModificaPattern);
			this.btnProva.Location = new System.Drawing.Point(358, 275);
			this.btnProva.Name = "btnProva";
			this.btnProva.Size = new System.Drawing.Size(75, 23);
			this.btnProva.TabIndex = 14;
			this.btnProva.Text = "_Prova";
			this.btnProva.UseVisualStyleBackColor = true;
			this.btnProva.Click += new System.EventHandler(btnProva_Click);
			this.lblDurataSuono.Location = new System.Drawing.Point(327, 77);
			this.lblDurataSuono.Name = "lblDurataSuono";
			this.lblDurataSuono.Size = new System.Drawing.Size(48, 16);
			this.lblDurataSuono.TabIndex = 103;
			this.lblDurataSuono.Text = "_Durata";
			this.lblDurataFlash.Location = new System.Drawing.Point(327, 144);
			this.lblDurataFlash.Name = "lblDurataFlash";
			this.lblDurataFlash.Size = new System.Drawing.Size(48, 16);
			this.lblDurataFlash.TabIndex = 104;
			this.lblDurataFlash.Text = "_Durata";
			this.nudDurataSuono.BackColor = System.Drawing.Color.White;
			this.nudDurataSuono.Location = new System.Drawing.Point(381, 75);
			this.nudDurataSuono.Maximum = new decimal(new int[4] { 127, 0, 0, 0 });
			this.nudDurataSuono.Name = "nudDurataSuono";
			this.nudDurataSuono.Size = new System.Drawing.Size(39, 20);
			this.nudDurataSuono.TabIndex = 2;
			this.nudDurataLampeggiante.BackColor = System.Drawing.Color.White;
			this.nudDurataLampeggiante.Location = new System.Drawing.Point(381, 142);
			this.nudDurataLampeggiante.Maximum = new decimal(new int[4] { 127, 0, 0, 0 });
			this.nudDurataLampeggiante.Name = "nudDurataLampeggiante";
			this.nudDurataLampeggiante.Size = new System.Drawing.Size(39, 20);
			this.nudDurataLampeggiante.TabIndex = 6;
			this.cmbUDMDurataSuono.AutoSize = true;
			this.cmbUDMDurataSuono.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUDMDurataSuono.Location = new System.Drawing.Point(426, 74);
			this.cmbUDMDurataSuono.Name = "cmbUDMDurataSuono";
			this.cmbUDMDurataSuono.Size = new System.Drawing.Size(82, 21);
			this.cmbUDMDurataSuono.TabIndex = 3;
			this.cmbUDMDurataSuono.ValueChanged += new System.EventHandler(ModificaPattern);
			this.cmbUDMDurataFlash.AutoSize = true;
			this.cmbUDMDurataFlash.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUDMDurataFlash.Location = new System.Drawing.Point(426, 141);
			this.cmbUDMDurataFlash.Name = "cmbUDMDurataFlash";
			this.cmbUDMDurataFlash.Size = new System.Drawing.Size(82, 21);
			this.cmbUDMDurataFlash.TabIndex = 7;
			this.cmbUDMDurataFlash.ValueChanged += new System.EventHandler(ModificaPattern);
			this.lblLivello.Location = new System.Drawing.Point(126, 101);
			this.lblLivello.Name = "lblLivello";
			this.lblLivello.Size = new System.Drawing.Size(86, 16);
			this.lblLivello.TabIndex = 109;
			this.lblLivello.Text = "_Volume";
			this.tbVolumeSuono.Location = new System.Drawing.Point(208, 96);
			this.tbVolumeSuono.Maximum = 16;
			this.tbVolumeSuono.Name = "tbVolumeSuono";
			this.tbVolumeSuono.Size = new System.Drawing.Size(300, 45);
			this.tbVolumeSuono.TabIndex = 4;
			this.tbVolumeSuono.ValueChanged += new System.EventHandler(trackBar1_ValueChanged);
			this.chkAttivaSirena.AutoSize = true;
			this.chkAttivaSirena.Location = new System.Drawing.Point(217, 185);
			this.chkAttivaSirena.Name = "chkAttivaSirena";
			this.chkAttivaSirena.Size = new System.Drawing.Size(90, 17);
			this.chkAttivaSirena.TabIndex = 8;
			this.chkAttivaSirena.Text = "_Attiva sirena";
			this.chkAttivaSirena.UseVisualStyleBackColor = true;
			this.chkAttivaSirena.CheckedChanged += new System.EventHandler(chkAttivaSirena_CheckedChanged);
			this.chkAttivaLamp.AutoSize = true;
			this.chkAttivaLamp.Location = new System.Drawing.Point(217, 208);
			this.chkAttivaLamp.Name = "chkAttivaLamp";
			this.chkAttivaLamp.Size = new System.Drawing.Size(125, 17);
			this.chkAttivaLamp.TabIndex = 9;
			this.chkAttivaLamp.Text = "_Attiva lampeggiante";
			this.chkAttivaLamp.UseVisualStyleBackColor = true;
			this.chkAttivaLamp.CheckedChanged += new System.EventHandler(chkAttivaSirena_CheckedChanged);
			this.chkAttivaLedStatus.AutoSize = true;
			this.chkAttivaLedStatus.Location = new System.Drawing.Point(217, 231);
			this.chkAttivaLedStatus.Name = "chkAttivaLedStatus";
			this.chkAttivaLedStatus.Size = new System.Drawing.Size(107, 17);
			this.chkAttivaLedStatus.TabIndex = 10;
			this.chkAttivaLedStatus.Text = "_Attiva led status";
			this.chkAttivaLedStatus.UseVisualStyleBackColor = true;
			this.chkAttivaLedStatus.CheckedChanged += new System.EventHandler(chkAttivaSirena_CheckedChanged);
			this.chkAttivaLedPrg.AutoSize = true;
			this.chkAttivaLedPrg.Location = new System.Drawing.Point(401, 185);
			this.chkAttivaLedPrg.Name = "chkAttivaLedPrg";
			this.chkAttivaLedPrg.Size = new System.Drawing.Size(94, 17);
			this.chkAttivaLedPrg.TabIndex = 11;
			this.chkAttivaLedPrg.Text = "_Attiva led prg";
			this.chkAttivaLedPrg.UseVisualStyleBackColor = true;
			this.chkAttivaLedPrg.CheckedChanged += new System.EventHandler(chkAttivaSirena_CheckedChanged);
			this.chkAttivaOutTamper.AutoSize = true;
			this.chkAttivaOutTamper.Location = new System.Drawing.Point(401, 208);
			this.chkAttivaOutTamper.Name = "chkAttivaOutTamper";
			this.chkAttivaOutTamper.Size = new System.Drawing.Size(112, 17);
			this.chkAttivaOutTamper.TabIndex = 12;
			this.chkAttivaOutTamper.Text = "_Attiva out tamper";
			this.chkAttivaOutTamper.UseVisualStyleBackColor = true;
			this.chkAttivaOutFault.AutoSize = true;
			this.chkAttivaOutFault.Location = new System.Drawing.Point(401, 231);
			this.chkAttivaOutFault.Name = "chkAttivaOutFault";
			this.chkAttivaOutFault.Size = new System.Drawing.Size(100, 17);
			this.chkAttivaOutFault.TabIndex = 13;
			this.chkAttivaOutFault.Text = "_Attiva out fault";
			this.chkAttivaOutFault.UseVisualStyleBackColor = true;
			this.timer1.Tick += new System.EventHandler(timer1_Tick);
			this.imageListSirene.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imageListSirene.ImageStream");
			this.imageListSirene.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListSirene.Images.SetKeyName(0, "SirenaOFF.gif");
			this.imageListSirene.Images.SetKeyName(1, "SirenaON.gif");
			this.imageListSirene.Images.SetKeyName(2, "NoRed.gif");
			this.imageListSirene.Images.SetKeyName(3, "SiRed.gif");
			this.imageListSirene.Images.SetKeyName(4, "NoGren.gif");
			this.imageListSirene.Images.SetKeyName(5, "SiGreen.gif");
			this.imageListSirene.Images.SetKeyName(6, "NoGreenRed.gif");
			this.imageListSirene.Images.SetKeyName(7, "SiGreenRed.gif");
			this.grpProvaPattern.Controls.Add(this.btnInterrompiSirena);
			this.grpProvaPattern.Controls.Add(this.btnProvaSirena);
			this.grpProvaPattern.Controls.Add(this.rbSirena10);
			this.grpProvaPattern.Controls.Add(this.rbSirena9);
			this.grpProvaPattern.Controls.Add(this.rbSirena8);
			this.grpProvaPattern.Controls.Add(this.rbSirena7);
			this.grpProvaPattern.Controls.Add(this.rbSirena6);
			this.grpProvaPattern.Controls.Add(this.rbSirena5);
			this.grpProvaPattern.Controls.Add(this.rbSirena4);
			this.grpProvaPattern.Controls.Add(this.rbSirena3);
			this.grpProvaPattern.Controls.Add(this.rbSirena2);
			this.grpProvaPattern.Controls.Add(this.rbSirena1);
			this.grpProvaPattern.Location = new System.Drawing.Point(12, 304);
			this.grpProvaPattern.Name = "grpProvaPattern";
			this.grpProvaPattern.Size = new System.Drawing.Size(510, 166);
			this.grpProvaPattern.TabIndex = 16;
			this.grpProvaPattern.TabStop = false;
			this.grpProvaPattern.Text = "_Prova pattern su sirena";
			this.btnInterrompiSirena.Location = new System.Drawing.Point(426, 123);
			this.btnInterrompiSirena.Name = "btnInterrompiSirena";
			this.btnInterrompiSirena.Size = new System.Drawing.Size(75, 23);
			this.btnInterrompiSirena.TabIndex = 12;
			this.btnInterrompiSirena.Text = "_Interrompi";
			this.btnInterrompiSirena.UseVisualStyleBackColor = true;
			this.btnInterrompiSirena.Click += new System.EventHandler(button2_Click);
			this.btnProvaSirena.Location = new System.Drawing.Point(346, 123);
			this.btnProvaSirena.Name = "btnProvaSirena";
			this.btnProvaSirena.Size = new System.Drawing.Size(75, 23);
			this.btnProvaSirena.TabIndex = 11;
			this.btnProvaSirena.Text = "_Prova";
			this.btnProvaSirena.UseVisualStyleBackColor = true;
			this.btnProvaSirena.Click += new System.EventHandler(button1_Click);
			this.rbSirena10.AutoSize = true;
			this.rbSirena10.Location = new System.Drawing.Point(245, 111);
			this.rbSirena10.Name = "rbSirena10";
			this.rbSirena10.Size = new System.Drawing.Size(76, 17);
			this.rbSirena10.TabIndex = 10;
			this.rbSirena10.Tag = "10";
			this.rbSirena10.Text = "_Sirena 10";
			this.rbSirena10.UseVisualStyleBackColor = true;
			this.rbSirena10.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.rbSirena9.AutoSize = true;
			this.rbSirena9.Location = new System.Drawing.Point(245, 88);
			this.rbSirena9.Name = "rbSirena9";
			this.rbSirena9.Size = new System.Drawing.Size(70, 17);
			this.rbSirena9.TabIndex = 9;
			this.rbSirena9.Tag = "9";
			this.rbSirena9.Text = "_Sirena 9";
			this.rbSirena9.UseVisualStyleBackColor = true;
			this.rbSirena9.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.rbSirena8.AutoSize = true;
			this.rbSirena8.Location = new System.Drawing.Point(245, 65);
			this.rbSirena8.Name = "rbSirena8";
			this.rbSirena8.Size = new System.Drawing.Size(70, 17);
			this.rbSirena8.TabIndex = 8;
			this.rbSirena8.Tag = "8";
			this.rbSirena8.Text = "_Sirena 8";
			this.rbSirena8.UseVisualStyleBackColor = true;
			this.rbSirena8.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.rbSirena7.AutoSize = true;
			this.rbSirena7.Location = new System.Drawing.Point(245, 42);
			this.rbSirena7.Name = "rbSirena7";
			this.rbSirena7.Size = new System.Drawing.Size(70, 17);
			this.rbSirena7.TabIndex = 7;
			this.rbSirena7.Tag = "7";
			this.rbSirena7.Text = "_Sirena 7";
			this.rbSirena7.UseVisualStyleBackColor = true;
			this.rbSirena7.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.rbSirena6.AutoSize = true;
			this.rbSirena6.Location = new System.Drawing.Point(245, 19);
			this.rbSirena6.Name = "rbSirena6";
			this.rbSirena6.Size = new System.Drawing.Size(70, 17);
			this.rbSirena6.TabIndex = 6;
			this.rbSirena6.Tag = "6";
			this.rbSirena6.Text = "_Sirena 6";
			this.rbSirena6.UseVisualStyleBackColor = true;
			this.rbSirena6.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.rbSirena5.AutoSize = true;
			this.rbSirena5.Location = new System.Drawing.Point(31, 111);
			this.rbSirena5.Name = "rbSirena5";
			this.rbSirena5.Size = new System.Drawing.Size(70, 17);
			this.rbSirena5.TabIndex = 5;
			this.rbSirena5.Tag = "5";
			this.rbSirena5.Text = "_Sirena 5";
			this.rbSirena5.UseVisualStyleBackColor = true;
			this.rbSirena5.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.rbSirena4.AutoSize = true;
			this.rbSirena4.Location = new System.Drawing.Point(31, 88);
			this.rbSirena4.Name = "rbSirena4";
			this.rbSirena4.Size = new System.Drawing.Size(70, 17);
			this.rbSirena4.TabIndex = 4;
			this.rbSirena4.Tag = "4";
			this.rbSirena4.Text = "_Sirena 4";
			this.rbSirena4.UseVisualStyleBackColor = true;
			this.rbSirena4.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.rbSirena3.AutoSize = true;
			this.rbSirena3.Location = new System.Drawing.Point(31, 65);
			this.rbSirena3.Name = "rbSirena3";
			this.rbSirena3.Size = new System.Drawing.Size(70, 17);
			this.rbSirena3.TabIndex = 3;
			this.rbSirena3.Tag = "3";
			this.rbSirena3.Text = "_Sirena 3";
			this.rbSirena3.UseVisualStyleBackColor = true;
			this.rbSirena3.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.rbSirena2.AutoSize = true;
			this.rbSirena2.Location = new System.Drawing.Point(31, 42);
			this.rbSirena2.Name = "rbSirena2";
			this.rbSirena2.Size = new System.Drawing.Size(70, 17);
			this.rbSirena2.TabIndex = 2;
			this.rbSirena2.Tag = "2";
			this.rbSirena2.Text = "_Sirena 2";
			this.rbSirena2.UseVisualStyleBackColor = true;
			this.rbSirena2.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.rbSirena1.AutoSize = true;
			this.rbSirena1.Checked = true;
			this.rbSirena1.Location = new System.Drawing.Point(31, 19);
			this.rbSirena1.Name = "rbSirena1";
			this.rbSirena1.Size = new System.Drawing.Size(70, 17);
			this.rbSirena1.TabIndex = 1;
			this.rbSirena1.TabStop = true;
			this.rbSirena1.Tag = "1";
			this.rbSirena1.Text = "_Sirena 1";
			this.rbSirena1.UseVisualStyleBackColor = true;
			this.rbSirena1.CheckedChanged += new System.EventHandler(rbSirena_CheckedChanged);
			this.btnInterrompi.Location = new System.Drawing.Point(438, 275);
			this.btnInterrompi.Name = "btnInterrompi";
			this.btnInterrompi.Size = new System.Drawing.Size(75, 23);
			this.btnInterrompi.TabIndex = 15;
			this.btnInterrompi.Text = "_Interrompi";
			this.btnInterrompi.UseVisualStyleBackColor = true;
			this.btnInterrompi.Click += new System.EventHandler(btnInterrompi_Click);
			this.timerSuono.Tick += new System.EventHandler(timerSuono_Tick);
			this.timerLampeggio.Tick += new System.EventHandler(timerLampeggio_Tick);
			this.imageListSirene_LORVIVO.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imageListSirene_LORVIVO.ImageStream");
			this.imageListSirene_LORVIVO.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListSirene_LORVIVO.Images.SetKeyName(0, "SirenaOFF.bmp");
			this.imageListSirene_LORVIVO.Images.SetKeyName(1, "SirenaON.bmp");
			this.imageListSirene_LORVIVO.Images.SetKeyName(2, "NoRed.bmp");
			this.imageListSirene_LORVIVO.Images.SetKeyName(3, "SiRed.bmp");
			this.imageListSirene_LORVIVO.Images.SetKeyName(4, "NoGren.bmp");
			this.imageListSirene_LORVIVO.Images.SetKeyName(5, "SiGreen.bmp");
			this.imageListSirene_LORVIVO.Images.SetKeyName(6, "NoGreenRed.bmp");
			this.imageListSirene_LORVIVO.Images.SetKeyName(7, "SiGreenRed.bmp");
			this.imageListSirene_BRIROLIX.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imageListSirene_BRIROLIX.ImageStream");
			this.imageListSirene_BRIROLIX.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListSirene_BRIROLIX.Images.SetKeyName(0, "SirenaOFF.png");
			this.imageListSirene_BRIROLIX.Images.SetKeyName(1, "SirenaON.png");
			this.imageListSirene_BRIROLIX.Images.SetKeyName(2, "NoRed.png");
			this.imageListSirene_BRIROLIX.Images.SetKeyName(3, "SiRed.png");
			this.imageListSirene_BRIROLIX.Images.SetKeyName(4, "NoGren.png");
			this.imageListSirene_BRIROLIX.Images.SetKeyName(5, "SiGreen.png");
			this.imageListSirene_BRIROLIX.Images.SetKeyName(6, "NoGreenRed.png");
			this.imageListSirene_BRIROLIX.Images.SetKeyName(7, "SiGreenRed.png");
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			base.ClientSize = new System.Drawing.Size(713, 578);
			base.Controls.Add(this.btnInterrompi);
			base.Controls.Add(this.grpProvaPattern);
			base.Controls.Add(this.chkAttivaOutFault);
			base.Controls.Add(this.chkAttivaOutTamper);
			base.Controls.Add(this.chkAttivaLedPrg);
			base.Controls.Add(this.chkAttivaLedStatus);
			base.Controls.Add(this.chkAttivaLamp);
			base.Controls.Add(this.chkAttivaSirena);
			base.Controls.Add(this.tbVolumeSuono);
			base.Controls.Add(this.lblLivello);
			base.Controls.Add(this.cmbUDMDurataFlash);
			base.Controls.Add(this.cmbUDMDurataSuono);
			base.Controls.Add(this.nudDurataLampeggiante);
			base.Controls.Add(this.nudDurataSuono);
			base.Controls.Add(this.lblDurataFlash);
			base.Controls.Add(this.lblDurataSuono);
			base.Controls.Add(this.btnProva);
			base.Controls.Add(this.cmbSuono);
			base.Controls.Add(this.lblSuono);
			base.Controls.Add(this.cmbFlash);
			base.Controls.Add(this.lblFlash);
			base.Controls.Add(this.cmbPattern);
			base.Controls.Add(this.lblPattern);
			base.Controls.Add(this.pbSirena);
			base.Controls.Add(this.toolStrip1);
			base.Name = "Riepilogo_Sirene";
			this.Text = "Riepilogo_Sirene";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Riepilogo_Sirene_FormClosing);
			base.Load += new System.EventHandler(Riepilogo_Sirene_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pbSirena).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbPattern).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbFlash).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbSuono).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudDurataSuono).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudDurataLampeggiante).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbUDMDurataSuono).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cmbUDMDurataFlash).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tbVolumeSuono).EndInit();
			this.grpProvaPattern.ResumeLayout(false);
			this.grpProvaPattern.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
