/*
 * Builds and shows a two-pane picker from which the user chooses a panel type, a model and a
 * firmware to start a new solution. The constructor stores the global data, applies the localised
 * texts and swaps in image lists. The Load handler then builds the MyCategorie tree from the
 * group's authorisations and the personal settings, fills lstLeft with one item per category, and
 * fills lstRight with every group and entry. Picking a category rebuilds lstRight for that
 * category alone. Picking an entry parses its six-field key into _TipoCentrale, _Modello and
 * _Firmware and enables OK. A double-click on a valid entry, or the OK button, closes the dialog
 * with DialogResult.OK, and the caller then reads the three public fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Personal;
using myLib;

namespace IxraVex {
	/// <summary>
	/// The dialog's result lives in the three public short fields below. They hold a real choice
	/// only after lstRight_SelectedIndexChanged has accepted an entry key, so a caller should read
	/// them only when the dialog ended with DialogResult.OK.
	/// </summary>
	public class frmNuovaSoluzione : Form {
		/// <summary>
		/// Holds the global data given to the constructor. It is read for the string table
		/// (StringheGlobali), the group's authorisation flags, the internet settings and the panel
		/// type names in TipiCentrale.
		/// </summary>
		private globaldef.globaldatatype DatiGlobali;
		/// <summary>
		/// Panel type of the chosen entry, parsed from the fourth field of its key. As a field it
		/// starts at 0, and it is still 0 while CaricaStrutturaCentrali passes it to
		/// CodificaVersioneFW.
		/// </summary>
		public short _TipoCentrale;
		/// <summary>
		/// Model number of the chosen entry, parsed from the fifth key field; for example, 3 for
		/// the extra model of panel type 4.
		/// </summary>
		public short _Modello;
		/// <summary>
		/// Firmware index of the chosen entry, parsed from the sixth key field. It is an index into
		/// that panel's series, not the version text shown in the list.
		/// </summary>
		public short _Firmware;
		/// <summary>
		/// One selectable entry: the numeric type, model and firmware that become the dialog's
		/// result, plus three display strings. CaricaModelli skips any slot in which one of the
		/// three strings is still null, so an allocated but unwritten slot never appears in the
		/// list.
		/// </summary>
		public struct Centrali {
			/// <summary>
			/// Always set to the same number as the owning group's Tipo string (1, 2, 3, 0, 4 or
			/// 7). The item key is built from the group's Tipo rather than from this field, so the
			/// two must stay in step.
			/// </summary>
			public short TipoCentrale;
			public short Modello;
			/// <summary>
			/// For example, index 2 pairs with "2.0x" for type 0 but with "2.1x" for type 4, so the
			/// text cannot be derived from this number alone.
			/// </summary>
			public short Firmware;
			/// <summary>
			/// Shown in the first lstRight column; usually the panel name, a space, and the model
			/// name.
			/// </summary>
			public string DescrizioneBreve;
			/// <summary>
			/// Shown in lblTipoCentrale when the entry is selected; it is not displayed in the list
			/// itself.
			/// </summary>
			public string DescrizioneLunga;
			/// <summary>
			/// Shown in the second lstRight column and, after a prefix string, in lblFirmware.
			/// </summary>
			public string DescrizioneFirmware;
		}

		/// <summary>
		/// One panel family within a category. It becomes one lstRight group, keyed by Tipo and
		/// titled with Descrizione.
		/// </summary>
		public struct TipoCentrali {
			public string Tipo;
			public string Descrizione;
			/// <summary>
			/// Sized before it is filled. A slot counted but never written keeps null strings and
			/// is hidden by CaricaModelli.
			/// </summary>
			public Centrali[] ListaCentrali;
		}

		/// <summary>
		/// A top-level category such as fire or intrusion. It is shown as one lstLeft item whose
		/// key and image index both come from Cat.
		/// </summary>
		public struct Categorie {
			/// <summary>
			/// "0" for fire and "1" for intrusion. It is the lstLeft item key, the icon index, the
			/// first key field of lstRight items, and also the array index when both categories are
			/// present.
			/// </summary>
			public string Cat;
			public string Descrizione;
			/// <summary>
			/// Groups of this category in the order they were filled. A group's position here is
			/// the second field of each item key.
			/// </summary>
			public TipoCentrali[] MyListCentrali;
		}

		/// <summary>
		/// Built by CaricaStrutturaCentrali during Load and null before that, so
		/// CaricaListaCategorie and CaricaListaModelli must run after it. It has zero length when
		/// no category passes its authorisation and settings checks.
		/// </summary>
		public Categorie[] MyCategorie;
		private System.Windows.Forms.ListView lstLeft;
		private System.Windows.Forms.GroupBox grpINFO;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblProgetto;
		private System.Windows.Forms.Label lblModelli;
		/// <summary>
		/// The designer image lists put the fire icon at index 0 and the intrusion icon at index 1,
		/// which is why Cat doubles as the image index. The constructor later replaces lstLeft's
		/// large list and lstRight's small list with lists taken from frmVarie.
		/// </summary>
		private ImageList imageList1;
		private ImageList imageList2;
		private Label lblFirmware;
		private Label lblTipoCentrale;
		private Label lblTipoProgetto;
		/// <summary>
		/// Details view with two columns, the entry text and the firmware text. Items are arranged
		/// in groups keyed by Tipo.
		/// </summary>
		private ListView lstRight;
		private ColumnHeader Centrale;
		private ColumnHeader Firmware;
		/// <summary>
		/// Owns the two image lists created in InitializeComponent; Dispose releases it.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Must be followed by showing the form: the category tree and both lists are built only in
		/// the Load handler, not here.
		/// </summary>
		public frmNuovaSoluzione(ref globaldef.globaldatatype _DatiGlobali) {
			// Stored before ImpostaLingua runs, because that method reads StringheGlobali from
			// this field.
			DatiGlobali = _DatiGlobali;
			// Creates the controls. ImpostaLingua and the image list assignments below touch them,
			// so neither step can come before this call.
			InitializeComponent();
			ImpostaLingua();
			// This frmVarie instance is used here only as a source of image lists and is not
			// shown.
			Personal.frmVarie f = new frmVarie();
			// Replaces the designer list for lstLeft's large icons. lstLeft's SmallImageList stays
			// imageList1.
			lstLeft.LargeImageList = f.imageListNuovaSoluzione_Large;
			// Replaces lstRight's small icon list. The ImageIndex set on each entry (0 or 1) must
			// still point at the right icon in this list.
			lstRight.SmallImageList = f.imageListNuovaSoluzione_Small;
		}

		/// <summary>
		/// Sets the form title, labels, button texts and column headers from the string table,
		/// using section 182 and a fixed index for each text; the designer texts serve only until
		/// this runs.
		/// </summary>
		private void ImpostaLingua() {
			Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 112, true);
			lblProgetto.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 114, true);
			lblModelli.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 115, true);
			btnOK.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 116, true);
			btnAnnulla.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 117, true);
			// Column indexes 0 and 1 rely on the two headers added in InitializeComponent;
			// removing a column there would make these indexers throw.
			lstRight.Columns[0].Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 127, true);
			lstRight.Columns[1].Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 128, true);
		}

		/// <summary>
		/// Builds MyCategorie in two passes. The first pass counts categories and, for each one,
		/// its groups, then allocates the arrays. The second pass walks the same conditions in the
		/// same order, allocating each group's entry array and writing its entries. Each count in
		/// the first pass must equal what the second pass writes. Authorisations 3 to 5 with the
		/// incendio switch govern fire panels; authorisations 1 and 2 with the intrusione switch
		/// govern intrusion panels.
		/// </summary>
		private void CaricaStrutturaCentrali() {
			// Scratch text for each entry's short description; it is rebuilt before every use.
			string TestoItem = "";
			// A byte is enough: at most two categories can pass the checks below.
			byte MaxCat = 0;
			// Supplies the category switches, panel and model names, and revision flags. An empty
			// name excludes the matching panel or model throughout this method.
			personalSettings Imposta = new personalSettings();
			FormImages Immagini = new FormImages();
			// Intrusion categories are counted here but filled after fire; the count must match
			// the conditions used further down or MyCategorie will have an unfilled or missing
			// slot.
			if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1) || myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 2)) {
				if (Imposta.intrusione == true) {
					MaxCat++;
				}
			}
			if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 3) || myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 4) || myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 5)) {
				if (Imposta.incendio == true) {
					MaxCat++;
				}
			}
			// One slot per category that passes both the authorisation check and its settings
			// switch; fire is filled first (index 0), intrusion second, so with both present fire
			// is 0 and intrusion is 1.
			MyCategorie = new Categorie[MaxCat];
			// i is the category slot being sized; x counts groups inside the current category and
			// is later reused for entry counts.
			byte i = 0;
			byte x = 0;
			//inizializza antincendio
			if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 3) || myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 4) || myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 5)) {
				if (Imposta.incendio == true) {
					// Each fire panel adds one group only when its authorisation is held and its
					// name is not empty; the same pair of tests guards its fill block below.
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 3)) {
						if (Imposta.nomecentrale2 != "") {
							x++;
						}
					}
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 4)) {
						if (Imposta.nomecentrale3 != "") {
							x++;
						}
					}
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 5)) {
						if (Imposta.nomecentrale4 != "") {
							x++;
						}
					}
					// Cat and Descrizione are set here in the sizing pass; the fill pass only
					// writes groups and entries.
					MyCategorie[i].Cat = "0";
					// The category title comes from section 182, index 100, of the string table.
					MyCategorie[i].Descrizione = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 100, true);
					// The size x must equal the number of panel groups the fire loading section
					// assigns below; a mismatch throws an index error or leaves an empty group
					// whose Tipo and ListaCentrali are null.
					MyCategorie[i].MyListCentrali = new TipoCentrali[x];
					i++;
				}
			}
			//inizializza antiintrusione
			x = 0;
			// Same condition as the first MaxCat test, so an intrusion slot was reserved exactly
			// when this block runs.
			if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1) || myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 2)) {
				if (Imposta.intrusione == true) {
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1)) {
						// The group is opened when the base name or any extra model is set, the
						// same rule that fills it below; the group title later falls back to
						// nomecentrale1_1 when nomecentrale1 is empty.
						if (Imposta.nomecentrale1 != "" || Imposta.nomecentrale1_mod4 != "" || Imposta.nomecentrale1_mod5 != "" || Imposta.nomecentrale1_mod6 != "") {
							x++;
						}
					}
					// Panel 5 and the riarex group are counted independently, so with riarex on
					// and nomecentrale5 empty the category still gets one group.
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 2)) {
						if (Imposta.nomecentrale5 != "") {
							x++;
						}
						// The extra group counted here is filled later only inside the
						// authorisation-2 block, so this count and that block must stay under the
						// same condition.
						if (DatiGlobali.inetSettings.riarex) {
							x++;
						}
					}
					// Cat "1" is also used as the image index of the intrusion icon and, when both
					// categories exist, as the index into MyCategorie; Cat "0" likewise for fire.
					MyCategorie[i].Cat = "1";
					// Title from section 182, index 101.
					MyCategorie[i].Descrizione = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 101, true);
					// i is not advanced here because intrusion is the last category sized.
					MyCategorie[i].MyListCentrali = new TipoCentrali[x];
				}
			}
			// ----- carica centrali ANTINCENDIO -----
			i = 0;
			// Entry index inside a fire group; it is restarted for each group that uses it.
			byte j = 0;
			// Position of the group being filled within the current category. It advances only
			// after a group is written, mirroring how x was counted.
			byte ListaCentraliIndex = 0;
			if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 3) || myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 4) || myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 5)) {
				if (Imposta.incendio == true) {
					// centrale1 -----
					ListaCentraliIndex = 0;
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 3)) {
						if (Imposta.nomecentrale2 != "") {
							// Tipo "1" becomes this group's lstRight key and the fourth key field
							// of its entries.
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].Tipo = "1";
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].Descrizione = Imposta.nomecentrale2;
							// Fixed two entries: firmware 1.0x and 2.0x for the single model of
							// this panel.
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali = new Centrali[2];
							//versione 1.0
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[0].TipoCentrale = 1;
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[0].Modello = 0;
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[0].Firmware = 0;
							TestoItem = Imposta.nomecentrale2;
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[0].DescrizioneBreve = TestoItem;
							// Both entries of this panel use the same long description, section 85
							// index 101.
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[0].DescrizioneLunga = myLib.StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 101, true);
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[0].DescrizioneFirmware = "1.0x";
							//versione 2.0
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[1].TipoCentrale = 1;
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[1].Modello = 0;
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[1].Firmware = 1;
							TestoItem = Imposta.nomecentrale2;
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[1].DescrizioneBreve = TestoItem;
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[1].DescrizioneLunga = myLib.StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 101, true);
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[1].DescrizioneFirmware = "2.0x";
							// Advanced only because a group was written, so the next fire panel
							// lands in the next slot.
							ListaCentraliIndex++;
						}
					}
					// centrale2 -----
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 4)) {
						if (Imposta.nomecentrale3 != "") {
							// x already served for the group count, which has been used for
							// allocation, so it is free to hold this group's entry count.
							x = 0;
							if (Imposta.nomecentrale3_mod1 != "") {
								x++;
							}
							if (Imposta.nomecentrale3_mod2 != "") {
								x++;
							}
							//due versioni firmware per modello
							x = Convert.ToByte(x * 2);
							// Tipo "2" for this group's key.
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].Tipo = "2";
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].Descrizione = Imposta.nomecentrale3;
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali = new Centrali[x];
							//inizializza struttura
							j = 0;
							//modello1
							if (Imposta.nomecentrale3_mod1 != "") {
								//versione 1.0
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].TipoCentrale = 2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Modello = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Firmware = 0;
								TestoItem = Imposta.nomecentrale3 + " " + Imposta.nomecentrale3_mod1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneBreve = TestoItem;
								// Both models of this panel use the same long description, section
								// 85 index 102.
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneLunga = myLib.StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 102, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneFirmware = "1.0x";
								j++;
							}
							//modello2
							if (Imposta.nomecentrale3_mod2 != "") {
								//versione 1.0
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].TipoCentrale = 2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Modello = 1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Firmware = 0;
								TestoItem = Imposta.nomecentrale3 + " " + Imposta.nomecentrale3_mod2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneLunga = myLib.StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 102, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneFirmware = "1.0x";
								j++;
							}
							if (Imposta.nomecentrale3_mod1 != "") {
								//versione 2.0
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].TipoCentrale = 2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Modello = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Firmware = 1;
								TestoItem = Imposta.nomecentrale3 + " " + Imposta.nomecentrale3_mod1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneLunga = myLib.StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 102, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneFirmware = "2.0x";
								j++;
							}
							if (Imposta.nomecentrale3_mod2 != "") {
								//versione 2.0
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].TipoCentrale = 2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Modello = 1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Firmware = 1;
								TestoItem = Imposta.nomecentrale3 + " " + Imposta.nomecentrale3_mod2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneLunga = myLib.StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 102, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneFirmware = "2.0x";
							}
							// The group was written even if x was 0, so the index advances to keep
							// step with the sizing pass.
							ListaCentraliIndex++;
						}
					}
					// centrale3 -----		
					x = 0;
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 5)) {
						if (Imposta.nomecentrale4 != "") {
							// Entries of the third fire panel are written from slot 0.
							j = 0;
							//2 moduli x 2 versioni caricate max
							if (Imposta.nomecentrale4_mod1 != "") {
								// The count is named models times enabled revisions. For example,
								// both models with only rev1 gives 2, and both models with both
								// revisions gives 4.
								if (Imposta.centrale4_rev1) {
									x++;
								}
								if (Imposta.centrale4_rev2) {
									x++;
								}
							}
							if (Imposta.nomecentrale4_mod2 != "") {
								if (Imposta.centrale4_rev1) {
									x++;
								}
								if (Imposta.centrale4_rev2) {
									x++;
								}
							}
							// Tipo "3" for this group's key.
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].Tipo = "3";
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].Descrizione = Imposta.nomecentrale4;
							// When no model name or no revision is set the array has zero length
							// and the group shows with no items.
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali = new Centrali[x];
							if (Imposta.nomecentrale4_mod1 != "") {
								if (Imposta.centrale4_rev1) {
									//versione hardware 1.0
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].TipoCentrale = 3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Modello = 0;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Firmware = 0;
									TestoItem = Imposta.nomecentrale4 + " " + Imposta.nomecentrale4_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneBreve = TestoItem;
									// The long description depends on the model only: section 7000
									// index 100 for model 0 and index 101 for model 1, at either
									// revision.
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneLunga = myLib.StringheFunct.CercaStringa(7000, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneFirmware = "1.0x";
									j++;
								}
							}
							if (Imposta.nomecentrale4_mod2 != "") {
								if (Imposta.centrale4_rev1) {
									//versione hardware 1.0
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].TipoCentrale = 3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Firmware = 0;
									TestoItem = Imposta.nomecentrale4 + " " + Imposta.nomecentrale4_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneLunga = myLib.StringheFunct.CercaStringa(7000, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneFirmware = "1.0x";
									j++;
								}
							}
							if (Imposta.nomecentrale4_mod1 != "") {
								if (Imposta.centrale4_rev2) {
									//versione hardware 2.0
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].TipoCentrale = 3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Modello = 0;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Firmware = 1;
									TestoItem = Imposta.nomecentrale4 + " " + Imposta.nomecentrale4_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneLunga = myLib.StringheFunct.CercaStringa(7000, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneFirmware = "2.0x";
									j++;
								}
							}
							if (Imposta.nomecentrale4_mod2 != "") {
								if (Imposta.centrale4_rev2) {
									//versione hardware 2.0
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].TipoCentrale = 3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].Firmware = 1;
									TestoItem = Imposta.nomecentrale4 + " " + Imposta.nomecentrale4_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneLunga = myLib.StringheFunct.CercaStringa(7000, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[j].DescrizioneFirmware = "2.0x";
								}
							}
						}
					}
					// i only advances once the whole fire category is filled, so intrusion goes
					// into the next slot.
					i++;
				}
			}
			// ----- carica centrali ANTINTRUSIONE -----
			if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1) || myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 2)) {
				if (Imposta.intrusione == true) {
					// centrale1 -----
					ListaCentraliIndex = 0;
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1)) {
						// Reused as this group's entry count.
						x = 0;
						// Convert.ToByte throws OverflowException above 255; the largest total
						// here is 13.
						byte k;
						if (Imposta.nomecentrale1 != "") {
							// The base panel always brings seven fixed entries: models 0 and 1 at
							// firmware 0 and 1, plus models 0, 1 and 2 at firmware 2.
							x = 7;
						}
						if (Imposta.nomecentrale1_mod4 != "") {
							// Each extra model (mod4, mod5, mod6) adds two entries, one per
							// firmware 0 and 1; with all three the total is 7 + 6 = 13.
							k = Convert.ToByte(x + 2);
							// For example, base name plus mod4 and mod6 gives 7 + 2 + 2 = 11
							// slots.
							x = k;
						}
						if (Imposta.nomecentrale1_mod5 != "") {
							k = Convert.ToByte(x + 2);
							x = k;
						}
						if (Imposta.nomecentrale1_mod6 != "") {
							k = Convert.ToByte(x + 2);
							x = k;
						}
						// With x at zero no group is filled and ListaCentraliIndex is not
						// advanced, so the next panel takes index 0.
						if (x > 0) {
							//alloco memoria
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali = new Centrali[x];
							// Tipo "0" keys this group, so its entries carry type 0 in their key.
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].Tipo = "0";
							//titolo gruppo
							if (Imposta.nomecentrale1 != "") {
								// When the base name is empty but an extra model is set, the title
								// falls back to nomecentrale1_1.
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].Descrizione = Imposta.nomecentrale1;
							} else {
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].Descrizione = Imposta.nomecentrale1_1;
							}
							//lett versioni presenti
							int k2 = 0;
							// When only nomecentrale1_1 is set, the seven base entries are skipped
							// and only the mod4 to mod6 entries are written from k2 = 0.
							if (Imposta.nomecentrale1 != "") {
								//-------------- | versione NON compatibile | versione NON compatibile
								//versione 1.0  | modello1 x 16 ingressi | modello2 x 32 ingressi 
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 0;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								// Long descriptions depend on the model: model 0 uses section 85
								// index 100, model 1 uses section 86 index 0, and model 2 and the
								// extra models use section 244 index 0.
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 100, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "1.0x";
								k2++;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 0;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "1.0x";
								k2++;
								//------------- | versione NON compatibile | versione NON compatibile
								// versione 1.1 | modello1 x 16 ingressi  | modello2 x 32 ingressi
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 1;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 100, true);
								// Firmware index 1 shows as "1.1x" for this panel, unlike the fire
								// panels, where index 1 is "2.0x".
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "1.1x";
								k2++;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 1;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "1.1x";
								k2++;
								//-------------  | versione NON compatibile  | versione NON compatibile 
								// versione 2.0* | modello1 x 16 ingressi X  | modello3 x 32 ingressi
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 0;
								// Firmware index 2 is "2.0x" here and is the only index at which
								// model 2 is offered.
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 2;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 100, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "2.0x";
								k2++;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 1;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 2;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "2.0x";
								k2++;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 2;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 2;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod3;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(244, DatiGlobali.StringheGlobali, 0, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "2.0x";
								k2++;
							}
							// Extra models 3, 4 and 5 are written first at firmware 0, then again
							// at firmware 1, keeping entries grouped by firmware.
							if (Imposta.nomecentrale1_mod4 != "") {
								//-------------  | versione NON compatibile  | versione NON compatibile
								// versione 1.0  | modello1 x 48 ingressi X  | modello2 x 96 ingressi
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								// Extra models are numbered 3, 4 and 5. With base, mod4 and mod6
								// set, k2 continues 7 = model 3 firmware 0, 8 = model 5 firmware
								// 0, 9 = model 3 firmware 1 and 10 = model 5 firmware 1.
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 3;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 0;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod4;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(244, DatiGlobali.StringheGlobali, 0, true);
								// For the extra models, firmware index 0 shows "1.0x" and index 1
								// shows "2.0x".
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "1.0x";
								k2++;
							}
							if (Imposta.nomecentrale1_mod5 != "") {
								//-------------  | versione NON compatibile  | versione NON compatibile
								// versione 1.0  | modello1 x 64 ingressi X  | modello2 x 128 ingressi
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 4;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 0;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod5;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(244, DatiGlobali.StringheGlobali, 0, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "1.0x";
								k2++;
							}
							if (Imposta.nomecentrale1_mod6 != "") {
								//-------------  | versione NON compatibile  | versione NON compatibile
								// versione 1.0  | modello1 x 96 ingressi X  | modello2 x 192 ingressi
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 5;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 0;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod6;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(244, DatiGlobali.StringheGlobali, 0, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "1.0x";
								k2++;
							}
							if (Imposta.nomecentrale1_mod4 != "") {
								//-------------  | versione NON compatibile  | versione NON compatibile
								// versione 2.0  | modello1 x 48 ingressi    | modello2 x 96 ingressi
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 3;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 1;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod4;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(244, DatiGlobali.StringheGlobali, 0, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "2.0x";
								k2++;
							}
							if (Imposta.nomecentrale1_mod5 != "") {
								//-------------  | versione NON compatibile  | versione NON compatibile
								// versione 2.0  | modello1 x 64 ingressi    | modello2 x 128 ingressi
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 4;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 1;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod5;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(244, DatiGlobali.StringheGlobali, 0, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "2.0x";
								k2++;
							}
							if (Imposta.nomecentrale1_mod6 != "") {
								//-------------  | versione NON compatibile  | versione NON compatibile
								// versione 2.0  | modello1 x 96 ingressi    | modello2 x 192 ingressi
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].TipoCentrale = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Modello = 5;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].Firmware = 1;
								TestoItem = Imposta.nomecentrale1 + " " + Imposta.nomecentrale1_mod6;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneBreve = TestoItem;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(244, DatiGlobali.StringheGlobali, 0, true);
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k2].DescrizioneFirmware = "2.0x";
								k2++;
							}
							// Advanced only inside x > 0, so an unwritten group leaves its slot
							// for the next panel.
							ListaCentraliIndex++;
						}
					}
					// centrale2 -----
					if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 2)) {
						if (Imposta.nomecentrale5 != "") {
							x = 0;
							// Entry index within the panel 5 group. As a byte it can hold the
							// maximum of 30 slots.
							byte k = 0;
							// Slots per enabled revision: 3 for rev1 and rev2 (models 0 to 2), 4
							// for each later revision which adds model 3; all eight enabled give 3
							// + 3 + 6 x 4 = 30.
							if (Imposta.centrale5_rev1) {
								// Plain assignment is safe because x was just cleared and rev1 is
								// the first revision added.
								x = 3;
							}
							if (Imposta.centrale5_rev2) {
								x += 3;
							}
							if (Imposta.centrale5_rev21) {
								x += 4;
							}
							if (Imposta.centrale5_rev3) {
								x += 4;
							}
							if (Imposta.centrale5_rev4) {
								x += 4;
							}
							if (Imposta.centrale5_rev5) {
								x += 4;
							}
							if (Imposta.centrale5_rev51) {
								x += 4;
							}
							if (Imposta.centrale5_rev6) {
								x += 4;
							}
							// Tipo "4" keys this group.
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].Tipo = "4";
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].Descrizione = Imposta.nomecentrale5;
							// The count assumes every model name is set; an empty model name
							// leaves trailing slots with null descriptions, which CaricaModelli
							// skips.
							MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali = new Centrali[x];
							//versione 1.0
							if (Imposta.centrale5_rev1 == true) {
								if (Imposta.nomecentrale5_mod1 != "") {
									// k advances only when an entry is written, so written entries
									// are packed at the front and any skipped model leaves empty
									// slots at the end.
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 0;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 0;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									// Long descriptions come from section 9300: index 100 for
									// model 0, 101 for model 1, 102 for model 2 and 103 for model
									// 3, at every revision.
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "1.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod2 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 0;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "1.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod3 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 0;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "1.0x";
									k++;
								}
							}
							//versione 2.0 (antica)
							if (Imposta.centrale5_rev2 == true) {
								if (Imposta.nomecentrale5_mod1 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 0;
									// Firmware index 1 is "2.0x", the second revision block.
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 1;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "2.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod2 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 1;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "2.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod3 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 1;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "2.0x";
									k++;
								}
							}
							//versione 2.1 (nuova scheda)
							if (Imposta.centrale5_rev21 == true) {
								// From revision 2.1 on, model 3 is listed first in each revision
								// block, before models 0 to 2.
								if (Imposta.nomecentrale5_mod4 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 3;
									// Index 2 is "2.1x", the first revision that also lists model
									// 3.
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 2;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "2.1x";
									k++;
								}
								if (Imposta.nomecentrale5_mod1 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 0;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 2;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "2.1x";
									k++;
								}
								if (Imposta.nomecentrale5_mod2 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 2;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "2.1x";
									k++;
								}
								if (Imposta.nomecentrale5_mod3 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 2;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "2.1x";
									k++;
								}
							}
							//versione 3.0 (firmware integrato)
							if (Imposta.centrale5_rev3 == true) {
								if (Imposta.nomecentrale5_mod4 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 3;
									// Index 3 is "3.0x".
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 3;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "3.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod1 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 0;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 3;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "3.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod2 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 3;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "3.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod3 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 3;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "3.0x";
									k++;
								}
							}
							//versione 4.0 (CE)
							if (Imposta.centrale5_rev4 == true) {
								if (Imposta.nomecentrale5_mod4 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 3;
									// Index 4 is "4.0x".
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 4;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "4.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod1 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 0;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 4;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "4.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod2 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 4;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "4.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod3 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 4;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "4.0x";
									k++;
								}
							}
							//versione 5.0 (CE)
							if (Imposta.centrale5_rev5 == true) {
								if (Imposta.nomecentrale5_mod4 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 3;
									// Index 5 is "5.0x".
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 5;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "5.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod1 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 0;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 5;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "5.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod2 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 5;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "5.0x";
									k++;
								}
								if (Imposta.nomecentrale5_mod3 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 5;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = "5.0x";
									k++;
								}
							}
							//versione 5.1 (DK)
							if (Imposta.centrale5_rev51 == true) {
								if (Imposta.nomecentrale5_mod4 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 3;
									// Firmware indices keep rising in the order the revisions are
									// listed: 2.1x is 2 and 6.0x is 7; the selection reads this
									// number back from the item key.
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 6;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									// _TipoCentrale is passed while it still holds its default
									// value, since nothing in this form sets it before the user
									// picks an item.
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = general.CodificaVersioneFW(Imposta, "5.1x", _TipoCentrale);
									k++;
								}
								if (Imposta.nomecentrale5_mod1 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 0;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 6;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = general.CodificaVersioneFW(Imposta, "5.1x", _TipoCentrale);
									k++;
								}
								if (Imposta.nomecentrale5_mod2 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 6;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = general.CodificaVersioneFW(Imposta, "5.1x", _TipoCentrale);
									k++;
								}
								if (Imposta.nomecentrale5_mod3 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 6;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = general.CodificaVersioneFW(Imposta, "5.1x", _TipoCentrale);
									k++;
								}
							}
							//versione 6.0 (DK)
							if (Imposta.centrale5_rev6 == true) {
								if (Imposta.nomecentrale5_mod4 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 3;
									// Index 7 pairs with base text "6.0x". With every revision and
									// model enabled, this is the last block, ending at slot 29.
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 7;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = general.CodificaVersioneFW(Imposta, "6.0x", _TipoCentrale);
									k++;
								}
								if (Imposta.nomecentrale5_mod1 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 0;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 7;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = general.CodificaVersioneFW(Imposta, "6.0x", _TipoCentrale);
									k++;
								}
								if (Imposta.nomecentrale5_mod2 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 1;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 7;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = general.CodificaVersioneFW(Imposta, "6.0x", _TipoCentrale);
									k++;
								}
								if (Imposta.nomecentrale5_mod3 != "") {
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].TipoCentrale = 4;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Modello = 2;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].Firmware = 7;
									TestoItem = Imposta.nomecentrale5 + " " + Imposta.nomecentrale5_mod3;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneBreve = TestoItem;
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[k].DescrizioneFirmware = general.CodificaVersioneFW(Imposta, "6.0x", _TipoCentrale);
									k++;
								}
							}
							// Advanced so that the riarex group, when enabled, takes the next
							// slot.
							ListaCentraliIndex++;
						}
						//inizializza Riarex RTX
						if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 2)) {
							if (DatiGlobali.inetSettings.riarex) {
								// x is reused as the entry index for this single-entry group.
								x = 0; 
								byte k;
								// k is the array length of this one-entry group.
								k = 1;
								// Tipo "7" keys this group, so its entry carries type 7 in its
								// key.
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].Tipo = "7";
								// TipoCentrali[7].modello[0] supplies both the group title and the
								// item text.
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].Descrizione = DatiGlobali.TipiCentrale[7].modello[0];
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali = new Centrali[k];
								// The entry shares firmware index 6 and base text "5.1x" with
								// panel 5's revision 5.1 entries.
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[x].TipoCentrale = 7;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[x].Modello = 0;
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[x].Firmware = 6;
								TestoItem = DatiGlobali.TipiCentrale[7].modello[0];
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[x].DescrizioneBreve = TestoItem;
								// This long description is a fixed literal, not a string table
								// lookup, so it does not follow the language setting.
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[x].DescrizioneLunga = "Centrale antintrusione 100 zone - 1000 Codici";
								MyCategorie[i].MyListCentrali[ListaCentraliIndex].ListaCentrali[x].DescrizioneFirmware = general.CodificaVersioneFW(Imposta, "5.1x", _TipoCentrale);
								x++;
							}
						}
					}
				}
			}
		}



		/// <summary>
		/// The order matters: the tree must exist before either list reads MyCategorie.
		/// </summary>
		private void frmNuovaSoluzione_Load(object sender, EventArgs e) {
			CaricaStrutturaCentrali();
			CaricaListaCategorie();
			// An empty id loads every category's groups, so lstRight starts filled before any
			// category is picked.
			CaricaListaModelli("");
		}

		/// <summary>
		/// Adds one lstLeft item per category in array order; with no categories the list stays
		/// empty.
		/// </summary>
		private void CaricaListaCategorie() {
			// The icon index comes from parsing Cat, so Cat must stay a numeric string.
			for (int i = 0; i < MyCategorie.Length; i++) {
				// The key is Cat, which lstLeft_SelectedIndexChanged passes on as the category id;
				// the image index is the same number.
				lstLeft.Items.Add(MyCategorie[i].Cat, MyCategorie[i].Descrizione, Convert.ToInt32(MyCategorie[i].Cat));
			}
		}

		/// <summary>
		/// Cat is the category id, TipoCentrale the group key in lstRight, IndiceCentrale the panel
		/// group index within that category.
		/// </summary>
		private void CaricaModelli(string Cat, string TipoCentrale, int IndiceCentrale) {
			// With both categories, fire has Cat "0" at index 0 and intrusion has Cat "1" at index
			// 1, so the id doubles as the index.
			int NumIndice = Convert.ToInt32(Cat);
			// With a single category its id may be "1" while the array holds only index 0, so the
			// index is forced to 0.
			if (MyCategorie.Length == 1) NumIndice = 0;
			// The group must already have been added under this key by CaricaListaModelli before
			// this call.
			lstRight.Groups[TipoCentrale].Items.Clear();
			// Walks every allocated slot, written or not; the null test below filters the
			// unwritten ones.
			for (int j = 0; j < MyCategorie[NumIndice].MyListCentrali[IndiceCentrale].ListaCentrali.Length; j++) {
				// Slots that were allocated but never filled have null strings and are left out of
				// the list.
				if (MyCategorie[NumIndice].MyListCentrali[IndiceCentrale].ListaCentrali[j].DescrizioneBreve != null && MyCategorie[NumIndice].MyListCentrali[IndiceCentrale].ListaCentrali[j].DescrizioneLunga != null && MyCategorie[NumIndice].MyListCentrali[IndiceCentrale].ListaCentrali[j].DescrizioneFirmware != null) {
					// Item key is "Cat#group#entry#Tipo#Modello#Firmware", e.g. "1#1#4#4#3#2";
					// lstRight_SelectedIndexChanged splits it on '#' and expects exactly six
					// fields.
					string MyTAG = Cat.ToString() + "#" + IndiceCentrale.ToString() + "#" + j.ToString() + "#" + TipoCentrale.ToString() + "#" + MyCategorie[NumIndice].MyListCentrali[IndiceCentrale].ListaCentrali[j].Modello.ToString() + "#" + MyCategorie[NumIndice].MyListCentrali[IndiceCentrale].ListaCentrali[j].Firmware.ToString();
					// The two strings fill the two Details columns in order: entry text, then
					// firmware text.
					string[] Testi = new string[2];
					Testi[0] = MyCategorie[NumIndice].MyListCentrali[IndiceCentrale].ListaCentrali[j].DescrizioneBreve;
					Testi[1] = MyCategorie[NumIndice].MyListCentrali[IndiceCentrale].ListaCentrali[j].DescrizioneFirmware;
					ListViewItem listItem = new ListViewItem(Testi);
					// The key is stored in Name, which is what the selection handler splits.
					listItem.Name = MyTAG;
					// Places the item in the group of its panel family.
					listItem.Group = lstRight.Groups[TipoCentrale];
					if (MyCategorie.Length == 1) {
						// With one category the icon comes from the authorisations: 0 (fire) when
						// neither intrusion right is held, otherwise 1 (intrusion).
						if (!general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1) && !general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 2)) listItem.ImageIndex = 0; else listItem.ImageIndex = 1;
					} else {
						// With two categories NumIndice equals Cat, so fire entries get icon 0 and
						// intrusion entries icon 1.
						listItem.ImageIndex = NumIndice;
					}
					lstRight.Items.Add(listItem);
				}
			}
		}

		/// <summary>
		/// Rebuilds lstRight: it clears everything, then adds one group per panel family and fills
		/// it through CaricaModelli. Each call, whether from Load or from a category click, starts
		/// from an empty list.
		/// </summary>
		private void CaricaListaModelli(string IDCategoria) {
			// Groups and items are both cleared so a category switch does not leave items from the
			// previous selection.
			for (int i = 0; i < lstRight.Groups.Count; i++) lstRight.Groups[i].Items.Clear();
			// Removing the groups as well as the items means stale group keys from another
			// category cannot receive new items.
			lstRight.Groups.Clear();
			lstRight.Items.Clear();
			// An empty id lists every category; this is the state shown when the form loads.
			if (IDCategoria == "") {
				// Iterates categories in array order, so fire groups appear before intrusion
				// groups.
				for (int i = 0; i < MyCategorie.Length; i++) {
					for (int j = 0; j < MyCategorie[i].MyListCentrali.Length; j++) {
						// Groups are keyed by Tipo; CaricaModelli looks the group up by that key,
						// so Tipo must be unique across all categories.
						lstRight.Groups.Add(MyCategorie[i].MyListCentrali[j].Tipo, MyCategorie[i].MyListCentrali[j].Descrizione);
						// j is passed as the group position, which becomes the second key field
						// and is later used to index MyListCentrali.
						CaricaModelli(MyCategorie[i].Cat, MyCategorie[i].MyListCentrali[j].Tipo, j);
					}
				}
			} else {
				// The id is an lstLeft item's Name, which CaricaListaCategorie set to Cat.
				int NumIndice = Convert.ToInt32(IDCategoria);
				// With one category its Cat may be "1" while the array has only slot 0, so the
				// index is forced to 0, as in CaricaModelli.
				if (MyCategorie.Length == 1) {
					NumIndice = 0;
				}
				for (int j = 0; j < MyCategorie[NumIndice].MyListCentrali.Length; j++) {
					lstRight.Groups.Add(MyCategorie[NumIndice].MyListCentrali[j].Tipo, MyCategorie[NumIndice].MyListCentrali[j].Descrizione);
					CaricaModelli(MyCategorie[NumIndice].Cat, MyCategorie[NumIndice].MyListCentrali[j].Tipo, j);
				}
			}
		}

		/// <summary>
		/// Rebuilds the model list for the category the user clicked. lstLeft has MultiSelect off,
		/// so at most one item is selected.
		/// </summary>
		private void lstLeft_SelectedIndexChanged(object sender, System.EventArgs e) {
			ListView Lista = (ListView)sender;
			// Ignores the moment during a selection change when nothing is selected, so the list
			// is not rebuilt empty.
			if (Lista.SelectedItems.Count == 1) CaricaListaModelli(Lista.SelectedItems[0].Name);
		}

		/// <summary>
		/// Wired to this form's KeyPress in InitializeComponent. Keys.Escape has the value 27, and
		/// its GetHashCode returns that value, so the test matches the Escape character.
		/// </summary>
		private void frpApriSoluzione_KeyPress(object sender, KeyPressEventArgs e) {
			// KeyPreview is on, so Escape closes the dialog from any control.
			if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode()) Close();
		}

		/// <summary>
		/// Turns a selected lstRight item into the dialog's result and the three detail labels. Key
		/// fields 0 to 2 locate the entry in MyCategorie, and fields 3 to 5 become the public type,
		/// model and firmware.
		/// </summary>
		private void lstRight_SelectedIndexChanged(object sender, System.EventArgs e) {
			ListView Lista = (ListView)sender;
			// All six fields are read as text and converted only where they are used.
			string CAT, IND, ITEM, TIPOCENTRALE, MODELLOCENTRALE, FIRMWARE;
			CAT = ""; IND = ""; ITEM = ""; TIPOCENTRALE = ""; MODELLOCENTRALE = ""; FIRMWARE = "";
			if (Lista.SelectedItems.Count == 1) {
				// OK is enabled before the key is validated; the else branch below disables it
				// again when the key has the wrong shape.
				btnOK.Enabled = true;
				// Splitting on '#' works because no key field can contain that character: all six
				// are numbers.
				string[] TAG = Lista.SelectedItems[0].Name.Split('#');
				// Keys without six fields leave OK disabled and the detail labels empty.
				if (TAG.Length == 6) {
					CAT = TAG[0];
					IND = TAG[1];
					ITEM = TAG[2];
					TIPOCENTRALE = TAG[3];
					MODELLOCENTRALE = TAG[4];
					FIRMWARE = TAG[5];
					// Same single-category rule as in CaricaModelli: the only category is at index
					// 0 whatever its id.
					if (MyCategorie.Length == 1) CAT = "0";
					// The prefix is section 182, index 102, followed by the category title.
					lblTipoProgetto.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 102, true) + " " + MyCategorie[Convert.ToInt32(CAT)].Descrizione;
					// IND and ITEM index back into the tree to fetch the long description, which
					// is not kept in the list item.
					lblTipoCentrale.Text = MyCategorie[Convert.ToInt32(CAT)].MyListCentrali[Convert.ToInt32(IND)].ListaCentrali[Convert.ToInt32(ITEM)].DescrizioneLunga;
					// The prefix is section 182, index 103, followed by the firmware text shown in
					// the list.
					lblFirmware.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 103, true) + " " + MyCategorie[Convert.ToInt32(CAT)].MyListCentrali[Convert.ToInt32(IND)].ListaCentrali[Convert.ToInt32(ITEM)].DescrizioneFirmware;
					// The public results are only updated on a valid selection; they keep the last
					// valid pick if the selection is later cleared.
					_TipoCentrale = Convert.ToInt16(TIPOCENTRALE);
					// Convert.ToInt16 accepts these fields because they were written from short
					// values in CaricaModelli.
					_Modello = Convert.ToInt16(MODELLOCENTRALE);
					_Firmware = Convert.ToInt16(FIRMWARE);
				} else {
					btnOK.Enabled = false;
					lblTipoProgetto.Text = ""; lblTipoCentrale.Text = ""; lblFirmware.Text = "";
				}
			} else {
				// Covers both no selection and the brief empty state between two selections,
				// clearing the details until a new entry is picked.
				btnOK.Enabled = false;
				lblTipoProgetto.Text = ""; lblTipoCentrale.Text = ""; lblFirmware.Text = "";
			}
		}

		/// <summary>
		/// Closing on OK comes from btnOK.DialogResult being set to OK in InitializeComponent, so
		/// this handler has no work to do.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Gives a double-click on an entry the same effect as pressing OK.
		/// </summary>
		private void lstRight_DoubleClick(object sender, EventArgs e) {
			// OK is enabled only after a valid item is selected, so a double-click with no valid
			// pick does nothing.
			if (btnOK.Enabled == true) {
				// Set before Close so the caller sees OK, just as with the OK button.
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components owns the two image lists, so disposing it releases them along with the
			// form.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuovaSoluzione));
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.lstLeft = new System.Windows.Forms.ListView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.grpINFO = new System.Windows.Forms.GroupBox();
			this.lblFirmware = new System.Windows.Forms.Label();
			this.lblTipoCentrale = new System.Windows.Forms.Label();
			this.lblTipoProgetto = new System.Windows.Forms.Label();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblProgetto = new System.Windows.Forms.Label();
			this.lblModelli = new System.Windows.Forms.Label();
			this.lstRight = new System.Windows.Forms.ListView();
			this.Centrale = new System.Windows.Forms.ColumnHeader();
			this.Firmware = new System.Windows.Forms.ColumnHeader();
			this.grpINFO.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "SmallAntincendio.bmp");
			this.imageList2.Images.SetKeyName(1, "SmallAntintrusione.bmp");
			// 
			// lstLeft
			// 
			this.lstLeft.LargeImageList = this.imageList1;
			this.lstLeft.Location = new System.Drawing.Point(9, 29);
			this.lstLeft.MultiSelect = false;
			this.lstLeft.Name = "lstLeft";
			this.lstLeft.Size = new System.Drawing.Size(158, 242);
			this.lstLeft.SmallImageList = this.imageList1;
			this.lstLeft.TabIndex = 0;
			this.lstLeft.UseCompatibleStateImageBehavior = false;
			this.lstLeft.SelectedIndexChanged += new System.EventHandler(this.lstLeft_SelectedIndexChanged);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Antincendio.bmp");
			this.imageList1.Images.SetKeyName(1, "Antintrusione.bmp");
			// 
			// grpINFO
			// 
			this.grpINFO.Controls.Add(this.lblFirmware);
			this.grpINFO.Controls.Add(this.lblTipoCentrale);
			this.grpINFO.Controls.Add(this.lblTipoProgetto);
			this.grpINFO.Location = new System.Drawing.Point(9, 268);
			this.grpINFO.Name = "grpINFO";
			this.grpINFO.Size = new System.Drawing.Size(663, 70);
			this.grpINFO.TabIndex = 2;
			this.grpINFO.TabStop = false;
			// 
			// lblFirmware
			// 
			this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFirmware.Location = new System.Drawing.Point(6, 51);
			this.lblFirmware.Name = "lblFirmware";
			this.lblFirmware.Size = new System.Drawing.Size(651, 13);
			this.lblFirmware.TabIndex = 8;
			// 
			// lblTipoCentrale
			// 
			this.lblTipoCentrale.Location = new System.Drawing.Point(6, 32);
			this.lblTipoCentrale.Name = "lblTipoCentrale";
			this.lblTipoCentrale.Size = new System.Drawing.Size(651, 13);
			this.lblTipoCentrale.TabIndex = 7;
			// 
			// lblTipoProgetto
			// 
			this.lblTipoProgetto.Location = new System.Drawing.Point(6, 12);
			this.lblTipoProgetto.Name = "lblTipoProgetto";
			this.lblTipoProgetto.Size = new System.Drawing.Size(651, 13);
			this.lblTipoProgetto.TabIndex = 6;
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnulla.Location = new System.Drawing.Point(590, 344);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(77, 25);
			this.btnAnnulla.TabIndex = 3;
			this.btnAnnulla.Text = "Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(507, 344);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(77, 25);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblProgetto
			// 
			this.lblProgetto.AutoSize = true;
			this.lblProgetto.Location = new System.Drawing.Point(9, 12);
			this.lblProgetto.Name = "lblProgetto";
			this.lblProgetto.Size = new System.Drawing.Size(69, 13);
			this.lblProgetto.TabIndex = 5;
			this.lblProgetto.Text = "Tipi progetto:";
			// 
			// lblModelli
			// 
			this.lblModelli.AutoSize = true;
			this.lblModelli.Location = new System.Drawing.Point(176, 12);
			this.lblModelli.Name = "lblModelli";
			this.lblModelli.Size = new System.Drawing.Size(43, 13);
			this.lblModelli.TabIndex = 6;
			this.lblModelli.Text = "Modelli:";
			// 
			// lstRight
			// 
			this.lstRight.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Centrale,
            this.Firmware});
			this.lstRight.Location = new System.Drawing.Point(173, 29);
			this.lstRight.Name = "lstRight";
			this.lstRight.Size = new System.Drawing.Size(499, 242);
			this.lstRight.SmallImageList = this.imageList2;
			this.lstRight.TabIndex = 7;
			this.lstRight.UseCompatibleStateImageBehavior = false;
			this.lstRight.View = System.Windows.Forms.View.Details;
			this.lstRight.SelectedIndexChanged += new System.EventHandler(this.lstRight_SelectedIndexChanged);
			this.lstRight.DoubleClick += new System.EventHandler(this.lstRight_DoubleClick);
			// 
			// Centrale
			// 
			this.Centrale.Text = "_Centrale";
			this.Centrale.Width = 300;
			// 
			// Firmware
			// 
			this.Firmware.Text = "_Versione firmware";
			this.Firmware.Width = 150;
			// 
			// frmNuovaSoluzione
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(679, 374);
			this.Controls.Add(this.lstRight);
			this.Controls.Add(this.lblModelli);
			this.Controls.Add(this.lblProgetto);
			this.Controls.Add(this.lstLeft);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.grpINFO);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNuovaSoluzione";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Nuova  soluzione";
			this.Load += new System.EventHandler(this.frmNuovaSoluzione_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frpApriSoluzione_KeyPress);
			this.grpINFO.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
