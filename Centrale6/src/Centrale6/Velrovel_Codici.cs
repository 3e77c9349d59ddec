/*
 * Builds an editing window for one entry of _ram.Codici, chosen by _CODICI[0]. Load runs
 * CreaDataset, then RiempiDataset, then StructToForm to copy the stored description, area and
 * option bits, ten macro slots and the output-enable bitmask into the controls. formToStruct
 * copies them back. It runs when the form closes, before a device write, before printing, and (for
 * the description only) when the description box loses focus. The toolbar handlers wrap the Comm
 * calls that read or write the code on the device. Each one disables the toolbar and the main
 * form's utSezioni and tabControl1 while it runs, and re-enables them on every exit path.
 */
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;
using System;
using System.Collections.Generic;

namespace Centrale6
{
	
	/// <summary>
	/// Edits one code entry held in the shared _ram structure. The form holds no copy of the data:
	/// every read and write goes to _ram at index _CODICI[0].
	/// </summary>
	public class Velrovel_Codici : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Stores the shared structures and the main form, then sets localized texts and hides
		/// controls according to the main form's gModello. nDev and pb are only stored in fields.
		/// </summary>
		public Velrovel_Codici(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] CODICI, Infragistics.Win.UltraWinTree.UltraTree myTree, byte nDev, Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myForm)
		{
			
			//This call is required by the designer.
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call.
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_CODICI = CODICI;
			_tree = myTree;
			_nDev = nDev;
			_pb = pb;
			_Cliente = cliente;
			_myForm = myForm;
			
			// Must follow the field assignments, because impostaLingua reads _DatiGlobali, _ram
			// and _myForm.
			impostaLingua();
			
			// "G" hides tab 0 (the macro slots) and the area check box. "GP" and "P" hide only the
			// check box. Any other value leaves both visible.
			switch (_myForm.gModello) {
				case "G":
					tabInfoCodici.Tabs[0].Visible = false;
					uceArea1.Visible = false;
					break;
				case "GP":
					uceArea1.Visible = false;
					break;
				case "P":
					uceArea1.Visible = false;
					break;
			}
			
		}
		
		public globaldef.globaldatatype _DatiGlobali;
		
		public general.Tag_RAM_Globale _ram;
		/// <summary>
		/// Only element 0 is used. It is the index of the edited code in _ram.Codici and
		/// _ram.Descrizioni.codici.
		/// </summary>
		public byte[] _CODICI;
		/// <summary>
		/// The main form's tree. Its selected node is renamed as the description is typed.
		/// </summary>
		private UltraTree _tree;
		private byte _nDev;
		private UltraProgressBar _pb;
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		
		public string[] vettpin = new string[general.MAX_NUM_CODICI];
		private formMain _myForm;
		
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udTastiFunzione;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udTastiInterni;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udTerminali;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_10;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_9;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_9;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_7;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_7;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugUscite;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraLabel lblParametriMacro;
		private Infragistics.Win.Misc.UltraLabel lblMacro;
		private System.Windows.Forms.Label lblDescrizione;
		private System.Windows.Forms.Label lblNuovoPin;
		private System.Windows.Forms.Button btnModificaPin;
		private System.Windows.Forms.MaskedTextBox txtNuovoPin;
		private System.Windows.Forms.MaskedTextBox txtVecchioPin;
		private System.Windows.Forms.Button password;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabInfoCodici;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAbUscite;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAttMacro;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabCambioPIN;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArea1;
		private System.Windows.Forms.TextBox txtDescrizione;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRemoto;
		private System.Windows.Forms.Label lblVecchioPIN;
		public System.Windows.Forms.ToolStrip toolStrip1;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// CreaDataset must run first because it adds the grid columns. RiempiDataset then clears
		/// the rows CreaDataset added and loads them again. StructToForm fills the controls last,
		/// once the combos have their items.
		/// </summary>
		private void Velrovel_Codici_Load(object sender, System.EventArgs e)
		{
			CreaDataset();
			RiempiDataset();
			
			StructToForm();
		}
		
		/// <summary>
		/// Saves the edits into _ram only. Nothing is sent to the device here.
		/// </summary>
		private void Velrovel_Codici_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			
			formToStruct(_CODICI[0]);
		}
		
		/// <summary>
		/// Copies the stored values of the current code into the controls. It reads bit 0 of the
		/// 16-bit aree field and bit 5 of opzioni.byte_opzioni.
		/// </summary>
		public void StructToForm()
		{
			txtDescrizione.Text = _ram.Descrizioni.codici[_CODICI[0]].descrizione;
			uceArea1.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].aree, 0);
			uceRemoto.Checked = myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, 5);
			
			// For models "GP" and "P", impostaLingua leaves out the macro items with values 1, 2,
			// 4 and 7. A stored tipo of 1, 2 or 4 is therefore shown as item 0. Any other tipo is
			// shown as stored. The same rule repeats for slots 0 to 9.
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[0].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[0].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[0].tipo == 4))
				ucmacro_1.Value = 0;
			else
				ucmacro_1.Value = _ram.Codici[_CODICI[0]].tasti_generici[0].tipo;
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[1].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[1].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[1].tipo == 4))
				ucmacro_2.Value = 0;
			else
				ucmacro_2.Value = _ram.Codici[_CODICI[0]].tasti_generici[1].tipo;
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[2].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[2].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[2].tipo == 4))
				ucmacro_3.Value = 0;
			else
				ucmacro_3.Value = _ram.Codici[_CODICI[0]].tasti_generici[2].tipo;
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[3].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[3].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[3].tipo == 4))
				ucmacro_4.Value = 0;
			else
				ucmacro_4.Value = _ram.Codici[_CODICI[0]].tasti_generici[3].tipo;
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[4].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[4].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[4].tipo == 4))
				ucmacro_5.Value = 0;
			else
				ucmacro_5.Value = _ram.Codici[_CODICI[0]].tasti_generici[4].tipo;
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[5].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[5].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[5].tipo == 4))
				ucmacro_6.Value = 0;
			else
				ucmacro_6.Value = _ram.Codici[_CODICI[0]].tasti_generici[5].tipo;
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[6].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[6].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[6].tipo == 4))
				ucmacro_7.Value = 0;
			else
				ucmacro_7.Value = _ram.Codici[_CODICI[0]].tasti_generici[6].tipo;
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[7].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[7].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[7].tipo == 4))
				ucmacro_8.Value = 0;
			else
				ucmacro_8.Value = _ram.Codici[_CODICI[0]].tasti_generici[7].tipo;
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[8].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[8].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[8].tipo == 4))
				ucmacro_9.Value = 0;
			else
				ucmacro_9.Value = _ram.Codici[_CODICI[0]].tasti_generici[8].tipo;
			if ((_myForm.gModello == "GP" | _myForm.gModello == "P") && (_ram.Codici[_CODICI[0]].tasti_generici[9].tipo == 1 | _ram.Codici[_CODICI[0]].tasti_generici[9].tipo == 2 | _ram.Codici[_CODICI[0]].tasti_generici[9].tipo == 4))
				ucmacro_10.Value = 0;
			else
				ucmacro_10.Value = _ram.Codici[_CODICI[0]].tasti_generici[9].tipo;
			
			// Runs after the macro combos are set, because each slot's macro type decides which
			// parameter list is loaded. The stored parametro is passed so the saved choice can be
			// reselected.
			caricaComboParametriMacro(ref ucpar_1, Convert.ToInt32(ucmacro_1.Value), _ram.Codici[_CODICI[0]].tasti_generici[0].parametro);
			caricaComboParametriMacro(ref ucpar_2, Convert.ToInt32(ucmacro_2.Value), _ram.Codici[_CODICI[0]].tasti_generici[1].parametro);
			caricaComboParametriMacro(ref ucpar_3, Convert.ToInt32(ucmacro_3.Value), _ram.Codici[_CODICI[0]].tasti_generici[2].parametro);
			caricaComboParametriMacro(ref ucpar_4, Convert.ToInt32(ucmacro_4.Value), _ram.Codici[_CODICI[0]].tasti_generici[3].parametro);
			caricaComboParametriMacro(ref ucpar_5, Convert.ToInt32(ucmacro_5.Value), _ram.Codici[_CODICI[0]].tasti_generici[4].parametro);
			caricaComboParametriMacro(ref ucpar_6, Convert.ToInt32(ucmacro_6.Value), _ram.Codici[_CODICI[0]].tasti_generici[5].parametro);
			caricaComboParametriMacro(ref ucpar_7, Convert.ToInt32(ucmacro_7.Value), _ram.Codici[_CODICI[0]].tasti_generici[6].parametro);
			caricaComboParametriMacro(ref ucpar_8, Convert.ToInt32(ucmacro_8.Value), _ram.Codici[_CODICI[0]].tasti_generici[7].parametro);
			caricaComboParametriMacro(ref ucpar_9, Convert.ToInt32(ucmacro_9.Value), _ram.Codici[_CODICI[0]].tasti_generici[8].parametro);
			caricaComboParametriMacro(ref ucpar_10, Convert.ToInt32(ucmacro_10.Value), _ram.Codici[_CODICI[0]].tasti_generici[9].parametro);
			
		}
		
		/// <summary>
		/// Refills one parameter combo according to the macro type. It then selects `selected` if
		/// that value is in the list, and otherwise the first item.
		/// </summary>
		private void caricaComboParametriMacro(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int TipoMacro, byte selected)
		{
			mycombo.Items.Clear();
			
			switch (TipoMacro) {
				// Type 1 lists the scenario descriptions with values 0 to MAX_NUM_MODI_INS-1. For
				// example, a stored parameter of 2 selects the third scenario.
				case 1:
					for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
						mycombo.Items.Add(i, _ram.Descrizioni.scenario[i].descrizione);
					if (mycombo.ValueList.FindByDataValue(selected) != null)
						mycombo.Value = selected;
					else
						mycombo.SelectedIndex = 0;
					break;
				
				case 5:
					
				// Types 5 and 6 share this branch. It lists only physical terminals whose
				// tipo_term is 1 or 2, and each item's value is the terminal index, so values can
				// skip numbers (for example 0, 3, 4).
				case 6:
					for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++) {
						if (_ram.Terminali[i].tipo_term == 1 | _ram.Terminali[i].tipo_term == 2) {
							mycombo.Items.Add(i, _ram.Descrizioni.terminali[i].descrizione.Trim());
						}
					}
					
					// When no terminal qualifies, a single item 0 with the global string 116 is
					// added, so that SelectedIndex = 0 below still has an item to select.
					if (mycombo.Items.Count == 0)
						mycombo.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
					if (mycombo.ValueList.FindByDataValue(selected) != null)
						mycombo.Value = selected;
					else
						mycombo.SelectedIndex = 0;
					break;
				
				// Every other type, including 0, gets a single item 0 and no stored-value lookup.
				default:
					mycombo.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
					mycombo.SelectedIndex = 0;
					break;
				
			}
			
		}
		
		/// <summary>
		/// Writes the controls back into _ram. The description, area and option sections use
		/// `codice`; the macro and output sections use _CODICI[0]. All three callers pass
		/// _CODICI[0], so both name the same entry.
		/// </summary>
		public void formToStruct(byte codice)
		{
			//{DESCRIZIONE CODICE
			_ram.Descrizioni.codici[codice].descrizione = txtDescrizione.Text;
			//} FINE DESCRIZIONE CODICE
			
			//{AREE
			_ram.Codici[codice].aree = myLib.general.SetBit16(_ram.Codici[codice].aree, 0, uceArea1.Checked);
			//} FINE AREE
			
			//{OPZIONI
			_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, 5, uceRemoto.Checked);
			//} FINE OPZIONI
			
			//{TASTI GENERICI
			
			_ram.Codici[_CODICI[0]].tasti_generici[0].tipo = Convert.ToByte(ucmacro_1.Value);
			// The parameter is taken from the selected item's DataValue. It is the terminal index
			// or scenario index added by caricaComboParametriMacro, not the row position.
			_ram.Codici[_CODICI[0]].tasti_generici[0].parametro = Convert.ToByte(ucpar_1.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[1].tipo = Convert.ToByte(ucmacro_2.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[1].parametro = Convert.ToByte(ucpar_2.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[2].tipo = Convert.ToByte(ucmacro_3.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[2].parametro = Convert.ToByte(ucpar_3.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[3].tipo = Convert.ToByte(ucmacro_4.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[3].parametro = Convert.ToByte(ucpar_4.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[4].tipo = Convert.ToByte(ucmacro_5.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[4].parametro = Convert.ToByte(ucpar_5.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[5].tipo = Convert.ToByte(ucmacro_6.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[5].parametro = Convert.ToByte(ucpar_6.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[6].tipo = Convert.ToByte(ucmacro_7.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[6].parametro = Convert.ToByte(ucpar_7.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[7].tipo = Convert.ToByte(ucmacro_8.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[7].parametro = Convert.ToByte(ucpar_8.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[8].tipo = Convert.ToByte(ucmacro_9.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[8].parametro = Convert.ToByte(ucpar_9.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[9].tipo = Convert.ToByte(ucmacro_10.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[9].parametro = Convert.ToByte(ucpar_10.SelectedItem.DataValue);
			
			//} FINE TASTI GENERICI
			
			//{ABILITAZIONE USCITE
			byte i;
			// All mask bytes are cleared first. Terminals that have no grid row (tipo_term other
			// than 1 or 2) therefore end up disabled.
			for (i = 0; i < general.MAX_NUM_MASK_USCITE; i++) {
				_ram.Codici[_CODICI[0]].out_enable[i] = 0;
			}
			// Each grid row carries its terminal index in the hidden "term" column. The "sel"
			// check box sets or clears that terminal's bit.
			for (int rig = 0; rig < ugUscite.Rows.Count; rig++) {
				byte Term = Convert.ToByte(ugUscite.Rows[rig].Cells["term"].Value);
				// Terminal 13 maps to byte 13/8 = 1 and bit 13%8 = 5, the same layout CreaDataset
				// and RiempiDataset use for reading.
				byte nByte = Convert.ToByte(Term / 8);
				byte NumBit = Convert.ToByte(Term % 8);
				_ram.Codici[_CODICI[0]].out_enable[nByte] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[nByte], NumBit, Convert.ToBoolean(ugUscite.Rows[rig].Cells["sel"].Value));
			}
			//}FINE ABILITAZIONI USCITE
			
		}
		
		/// <summary>
		/// Defines the band columns of both data sources, loads their rows, binds ugUscite to
		/// udTerminali and formats the grid. Only Load calls it.
		/// </summary>
		private void CreaDataset()
		{
			udTastiInterni.Rows.Clear();
			udTastiInterni.Band.Key = "dati";
			udTastiInterni.Band.Columns.Add("num");
			udTastiInterni.Band.Columns.Add("tipo");
			udTastiInterni.Band.Columns.Add("parametro");
			
			udTerminali.Rows.Clear();
			udTerminali.Band.Key = "dati";
			udTerminali.Band.Columns.Add("sel");
			udTerminali.Band.Columns.Add("term");
			udTerminali.Band.Columns.Add("uscita");
			
			// One row per generic key (num, tipo, parametro). In this form udTastiInterni is
			// filled but not bound to a grid.
			for (byte rig = 0; rig < general.MAX_TASTI_GENERICI; rig++) {
				udTastiInterni.Rows.Add(new object[] { Convert.ToString(rig), _ram.Codici[_CODICI[0]].tasti_generici[rig].tipo, _ram.Codici[_CODICI[0]].tasti_generici[rig].parametro });
			}
			
			// Only terminals with tipo_term 1 or 2 get a row. The "sel" value is read from
			// out_enable byte rig/8, bit rig%8.
			for (byte rig = 0; rig < general.MAX_NUM_TERMINALI_FISICI; rig++) {
				if (_ram.Terminali[rig].tipo_term == 1 | _ram.Terminali[rig].tipo_term == 2) {
					udTerminali.Rows.Add(new object[] { myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].out_enable[rig / 8], (byte)(rig % 8)), rig, _ram.Descrizioni.terminali[rig].descrizione.Trim() });
				}
			}
			
			// The grid must be bound before its DisplayLayout band "dati" and its columns can be
			// formatted below.
			ugUscite.DataSource = udTerminali;
			
			//{FORMATTAZIONE COLONNE
			ugUscite.DisplayLayout.Bands["dati"].Columns["sel"].Width = 40;
			// "term" holds the terminal index that formToStruct needs. It is kept in the data but
			// given zero width and hidden.
			ugUscite.DisplayLayout.Bands["dati"].Columns["term"].Width = 0;
			ugUscite.DisplayLayout.Bands["dati"].Columns["uscita"].Width = 240;
			ugUscite.DisplayLayout.Bands["dati"].Columns["sel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ugUscite.DisplayLayout.Bands["dati"].Columns["term"].Hidden = true;
			ugUscite.DisplayLayout.Bands["dati"].Columns["sel"].Header.Caption = "";
			ugUscite.DisplayLayout.Bands["dati"].Columns["term"].Header.Caption = "";
			ugUscite.DisplayLayout.Bands["dati"].Columns["uscita"].Header.Caption = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 117, true);
			//}FINE FORMATTAZIONE COLONNE
			
			
		}
		
		/// <summary>
		/// Reloads the rows of both data sources from _ram without touching the columns. It runs on
		/// Load and again after a device read.
		/// </summary>
		private void RiempiDataset()
		{
			//{TASTI INTERNI
			
			udTastiInterni.Rows.Clear();
			
			for (byte rig = 0; rig < general.MAX_TASTI_GENERICI; rig++) {
				udTastiInterni.Rows.Add(new object[] { Convert.ToString(rig), _ram.Codici[_CODICI[0]].tasti_generici[rig].tipo, _ram.Codici[_CODICI[0]].tasti_generici[rig].parametro });
			}
			//}FINE TASTI INTERNI
			
			
			//{ABILITAZIONI USCITE
			udTerminali.Rows.Clear();
			
			for (byte rig = 0; rig < general.MAX_NUM_TERMINALI_FISICI; rig++) {
				if (_ram.Terminali[rig].tipo_term == 1 | _ram.Terminali[rig].tipo_term == 2) {
					udTerminali.Rows.Add(new object[] { myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].out_enable[rig / 8], (byte)(rig % 8)), rig, _ram.Descrizioni.terminali[rig].descrizione.Trim() });
				}
			}
			// Rebinding makes ugUscite show the rows just rebuilt.
			ugUscite.DataSource = udTerminali;
			//} FINE ABILITAZIONI USCITE
		}
		
		/// <summary>
		/// Builds a value list of macro descriptions. Value 0 is the global string 116, and macro i
		/// has value i+1, the same numbering the macro combos use.
		/// </summary>
		private Infragistics.Win.ValueList GetValueListTipo()
		{
			Infragistics.Win.ValueList myList = new Infragistics.Win.ValueList();
			myList.ValueListItems.Clear();
			
			myList.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
				myList.ValueListItems.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
			
			return myList;
			
		}
		
		/// <summary>
		/// Sets every caption from the global strings table, looked up by the fixed group 21013 and
		/// a per-control index. It also fills the ten macro combos. Because items are appended,
		/// running it twice would duplicate them.
		/// </summary>
		private void impostaLingua()
		{
			
			toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 100, true);
			toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 101, true);
			toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 102, true);
			lblDescrizione.Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 103, true);
			uceArea1.Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 104, true);
			uceRemoto.Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 105, true);
			
			tabInfoCodici.Tabs[0].Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 106, true);
			tabInfoCodici.Tabs[1].Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 107, true);
			tabInfoCodici.Tabs[2].Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 108, true);
			
			
			lblMacro.Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 109, true);
			lblParametriMacro.Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 110, true);
			

			lblVecchioPIN.Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 122, true);

			lblNuovoPin.Text = myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 113, true);
			btnModificaPin.Text =  myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 114, true);
			password.Text =  myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 115, true);
			
			// Item 0 is the entry stored as tipo 0. StructToForm also falls back to it for tipo
			// values the model hides.
			ucmacro_1.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			ucmacro_2.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			ucmacro_3.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			ucmacro_4.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			ucmacro_5.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			ucmacro_6.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			ucmacro_7.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			ucmacro_8.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			ucmacro_9.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			ucmacro_10.Items.Add(0, myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 116, true));
			
			// Macro i gets item value i+1, so combo values match the tipo byte saved by
			// formToStruct.
			for (byte i = 0; i < general.MAX_NUM_MACRO; i++) {
				
				// For "GP" and "P", macros with index 0, 1, 3 and 6 (values 1, 2, 4, 7) are left
				// out of every slot.
				if (!((_myForm.gModello == "GP" | _myForm.gModello == "P") && (i == 0 | i == 1 | i == 3 | i == 6))) {
					ucmacro_1.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
					ucmacro_2.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
					ucmacro_3.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
					ucmacro_4.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
					ucmacro_5.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
					ucmacro_6.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
					ucmacro_7.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
					ucmacro_8.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
					ucmacro_9.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
					ucmacro_10.Items.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
				}
			}
			
			
		}
		
		/// <summary>
		/// Op 1 locks the toolbar and the main form's utSezioni and tabControl1 during device
		/// communication. Op 0 unlocks them. Other values change nothing.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op)
		{
			
			switch(Op)
			{
					
				case 0:
					toolStrip1.Enabled = true;
					_myForm.utSezioni.Enabled = true;
					_myForm.tabControl1.Enabled = true;
					break;
					
				case 1:
					
					toolStrip1.Enabled = false;
					_myForm.utSezioni.Enabled = false;
					_myForm.tabControl1.Enabled = false;
					break;
					
			}
			
		}
		
		/// <summary>
		/// Reads this code and its description from the device into _ram, then refreshes this form
		/// and the main form's lists.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
			
			try
			{
				AbilitaDisabilitaOperazioni(1);
				// The firmware revision check runs first. If it fails, the handler unlocks the UI
				// and returns without reading.
				if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab) == false) {
					AbilitaDisabilitaOperazioni(0);
					this.Cursor = System.Windows.Forms.Cursors.Default;
					return;
				}
				
				// Descriptions are read only when the code read succeeds.
				if (myComm.LeggiCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1)) {
					myComm.LeggiDescrizioniCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1);
				}
				
				
				// RiempiDataset must run before StructToForm so the grid shows the new mask when
				// the controls are refreshed.
				RiempiDataset();
				StructToForm();
				
				// The main form rebuilds its code and event lists so that names changed on the
				// device appear there.
				_myForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
				_myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
				
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = System.Windows.Forms.Cursors.Default;
				
			}
			catch (System.Exception)
			{
				// Any exception is swallowed. The UI is still unlocked and the cursor restored, so
				// the form stays usable.
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		
		/// <summary>
		/// Sends this code and its description to the device.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
			
			try
			{
				AbilitaDisabilitaOperazioni(1);
				// Runs before any communication so the values typed on the form reach _ram before
				// they are sent.
				formToStruct(_CODICI[0]);
				
				if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab) == false) {
					AbilitaDisabilitaOperazioni(0);
					this.Cursor = System.Windows.Forms.Cursors.Default;
					return;
				}
				
				// Descriptions are written only when the code write succeeds.
				if (myComm.ScriviCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1)) {
					myComm.ScriviDescrizioniCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1);
				}
				
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = System.Windows.Forms.Cursors.Default;
				// ResetBus is reached only on this path. It is skipped when the firmware check
				// fails or an exception is thrown.
				myComm.ResetBus();
			}
			catch (System.Exception)
			{
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		
		/// <summary>
		/// Saves the edits into _ram and opens the print dialog, passing 108 and the model to
		/// Velrovel_Stampe.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			// Moving focus away first lets an editor that has focus raise its Leave event before
			// the values are copied.
			toolStrip1.Focus();
			formToStruct(_CODICI[0]);
			Velrovel_Stampe myLP = new Velrovel_Stampe(_ram, _DatiGlobali, 108, 0, _Cliente, "", _myForm.gModello);
			myLP.ShowDialog();
		}
		
		/// <summary>
		/// Shared ValueChanged handler for all ten macro combos. It finds the slot by comparing
		/// sender with each combo and reloads only that slot's parameter combo.
		/// </summary>
		private void ucmacro1_ValueChanged(object sender, System.EventArgs e)
		{
			if (sender == ucmacro_1) {
				// The preferred selection comes from the parametro stored in _ram, not from the
				// combo's current choice. If the user switches back to the stored type, the saved
				// parameter is selected again.
				caricaComboParametriMacro(ref ucpar_1, Convert.ToInt32(ucmacro_1.Value), _ram.Codici[_CODICI[0]].tasti_generici[0].parametro);
			}
			if (sender == ucmacro_2) {
				caricaComboParametriMacro(ref ucpar_2, Convert.ToInt32(ucmacro_2.Value), _ram.Codici[_CODICI[0]].tasti_generici[1].parametro);
			}
			if (sender == ucmacro_3) {
				caricaComboParametriMacro(ref ucpar_3, Convert.ToInt32(ucmacro_3.Value), _ram.Codici[_CODICI[0]].tasti_generici[2].parametro);
			}
			if (sender == ucmacro_4) {
				caricaComboParametriMacro(ref ucpar_4, Convert.ToInt32(ucmacro_4.Value), _ram.Codici[_CODICI[0]].tasti_generici[3].parametro);
			}
			if (sender == ucmacro_5) {
				caricaComboParametriMacro(ref ucpar_5, Convert.ToInt32(ucmacro_5.Value), _ram.Codici[_CODICI[0]].tasti_generici[4].parametro);
			}
			if (sender == ucmacro_6) {
				caricaComboParametriMacro(ref ucpar_6, Convert.ToInt32(ucmacro_6.Value), _ram.Codici[_CODICI[0]].tasti_generici[5].parametro);
			}
			if (sender == ucmacro_7) {
				caricaComboParametriMacro(ref ucpar_7, Convert.ToInt32(ucmacro_7.Value), _ram.Codici[_CODICI[0]].tasti_generici[6].parametro);
			}
			if (sender == ucmacro_8) {
				caricaComboParametriMacro(ref ucpar_8, Convert.ToInt32(ucmacro_8.Value), _ram.Codici[_CODICI[0]].tasti_generici[7].parametro);
			}
			if (sender == ucmacro_9) {
				caricaComboParametriMacro(ref ucpar_9, Convert.ToInt32(ucmacro_9.Value), _ram.Codici[_CODICI[0]].tasti_generici[8].parametro);
			}
			if (sender == ucmacro_10) {
				caricaComboParametriMacro(ref ucpar_10, Convert.ToInt32(ucmacro_10.Value), _ram.Codici[_CODICI[0]].tasti_generici[9].parametro);
			}
		}
		
		/// <summary>
		/// Changes the PIN of user _CODICI[0] on the device. It first checks the device, then the
		/// PIN lengths, then verifies the old PIN before setting the new one.
		/// </summary>
		private void ModificaPinUtente()
		{
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
			byte nUtente = _CODICI[0];
			this.Cursor = Cursors.WaitCursor;
			try {
				// The firmware check comes before input validation, so a failed check returns
				// without any message.
				if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab) == false) {
					this.Cursor = Cursors.Default;
					return;
				}
				// Both PINs must be 4 to 6 characters after trimming. For example, "12" shows
				// message 118 and clears the old-PIN box. A new PIN of 7 characters cannot occur,
				// because the mask allows six digits.
				if (txtVecchioPin.Text.Trim().Length < 4 | txtVecchioPin.Text.Trim().Length > 6) {
					MessageBox.Show(myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 118, true));
					txtVecchioPin.Text = "";
					txtVecchioPin.Focus();
					
				} else if (txtNuovoPin.Text.Trim().Length < 4 | txtNuovoPin.Text.Trim().Length > 6) {
					MessageBox.Show(myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 119, true));
					txtNuovoPin.Text = "";
					txtNuovoPin.Focus();
					
				} else {
					
					// The old PIN is sent as typed. The new PIN is sent trimmed.
					if (myComm.VerificaPINUtente(nUtente, txtVecchioPin.Text)) {
						if (txtNuovoPin.Text.Trim() != "") {
							// Only on success is the bus reset, message 120 shown and both boxes
							// cleared. A failed change shows no message.
							if (myComm.ModificaPinUtente(nUtente, txtNuovoPin.Text.Trim())) {
								myComm.ResetBus();
								MessageBox.Show(myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 120, true));
								txtNuovoPin.Text = "";
								txtVecchioPin.Text = "";
							}
						}
					} else {
						// Shown when the device rejects the old PIN. Both boxes keep their text.
						MessageBox.Show(myLib.StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 121, true));
					}
				}
				this.Cursor = Cursors.Default;
				
			} catch (Exception) {
				this.Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Only forwards the click to ModificaPinUtente.
		/// </summary>
		private void btnModificaPin_Click(object sender, EventArgs e)
		{
			ModificaPinUtente();
		}
		
		/// <summary>
		/// Toggles each PIN box between masked ('*') and plain (char 0). Both start masked, so they
		/// switch together.
		/// </summary>
		private void password_Click(object sender, System.EventArgs e)
		{
			
			if (txtNuovoPin.PasswordChar == '*')
				txtNuovoPin.PasswordChar = Convert.ToChar(0);
			else
				txtNuovoPin.PasswordChar = '*';
			
			if (txtVecchioPin.PasswordChar == '*')
				txtVecchioPin.PasswordChar = Convert.ToChar(0);
			else
				txtVecchioPin.PasswordChar = '*';
		}
		
		private void txtDescrizione_ValueChanged(object sender, EventArgs e)
		{
			// Renames the main form's first selected tree node as the user types, so the tree
			// stays in step with the description box.
			_tree.SelectedNodes[0].Text = txtDescrizione.Text;
		}
		
		/// <summary>
		/// Stores the description in _ram as soon as the box loses focus, then tells the main form
		/// to update the events that refer to this code.
		/// </summary>
		private void txtDescrizione_Leave(object sender, EventArgs e)
		{
			
			_ram.Descrizioni.codici[_CODICI[0]].descrizione = txtDescrizione.Text;
			_myForm.ModificaEventiCodici(_CODICI[0]);
		}
		
		/// <summary>
		/// Disposes the designer component container, if it was created, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates and lays out the controls. It wires the ten macro combos to one shared handler,
		/// the description box to TextChanged and Leave, and the form to Load and FormClosing. Tabs
		/// are added in the order macro activation, output enabling, PIN change; the output tab
		/// starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Codici));
			this.tabAttMacro = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucmacro_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucmacro_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucmacro_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucmacro_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucmacro_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucmacro_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucmacro_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucmacro_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucmacro_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucmacro_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblParametriMacro = new Infragistics.Win.Misc.UltraLabel();
			this.lblMacro = new Infragistics.Win.Misc.UltraLabel();
			this.ucpar_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.ucpar_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucpar_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucpar_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucpar_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucpar_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucpar_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucpar_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucpar_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucpar_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.tabAbUscite = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ugUscite = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tabCambioPIN = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblVecchioPIN = new System.Windows.Forms.Label();
			this.password = new System.Windows.Forms.Button();
			this.txtNuovoPin = new System.Windows.Forms.MaskedTextBox();
			this.txtVecchioPin = new System.Windows.Forms.MaskedTextBox();
			this.lblNuovoPin = new System.Windows.Forms.Label();
			this.btnModificaPin = new System.Windows.Forms.Button();
			this.udTastiFunzione = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.udTastiInterni = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.udTerminali = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.panel2 = new System.Windows.Forms.Panel();
			this.uceRemoto = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtDescrizione = new System.Windows.Forms.TextBox();
			this.uceArea1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.tabInfoCodici = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabSharedControlsPage5 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.lblDescrizione = new System.Windows.Forms.Label();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.tabAttMacro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_1)).BeginInit();
			this.tabAbUscite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugUscite)).BeginInit();
			this.tabCambioPIN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udTastiFunzione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udTastiInterni)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udTerminali)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabInfoCodici)).BeginInit();
			this.tabInfoCodici.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabAttMacro
			// 
			this.tabAttMacro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tabAttMacro.Controls.Add(this.ucmacro_10);
			this.tabAttMacro.Controls.Add(this.ucmacro_9);
			this.tabAttMacro.Controls.Add(this.ucmacro_8);
			this.tabAttMacro.Controls.Add(this.ucmacro_7);
			this.tabAttMacro.Controls.Add(this.ucmacro_6);
			this.tabAttMacro.Controls.Add(this.ucmacro_5);
			this.tabAttMacro.Controls.Add(this.ucmacro_4);
			this.tabAttMacro.Controls.Add(this.ucmacro_3);
			this.tabAttMacro.Controls.Add(this.ucmacro_2);
			this.tabAttMacro.Controls.Add(this.ucmacro_1);
			this.tabAttMacro.Controls.Add(this.lblParametriMacro);
			this.tabAttMacro.Controls.Add(this.lblMacro);
			this.tabAttMacro.Controls.Add(this.ucpar_10);
			this.tabAttMacro.Controls.Add(this.ultraLabel1);
			this.tabAttMacro.Controls.Add(this.ultraLabel3);
			this.tabAttMacro.Controls.Add(this.ultraLabel5);
			this.tabAttMacro.Controls.Add(this.ultraLabel18);
			this.tabAttMacro.Controls.Add(this.ultraLabel19);
			this.tabAttMacro.Controls.Add(this.ultraLabel20);
			this.tabAttMacro.Controls.Add(this.ultraLabel21);
			this.tabAttMacro.Controls.Add(this.ultraLabel22);
			this.tabAttMacro.Controls.Add(this.ultraLabel23);
			this.tabAttMacro.Controls.Add(this.ultraLabel24);
			this.tabAttMacro.Controls.Add(this.ucpar_9);
			this.tabAttMacro.Controls.Add(this.ucpar_8);
			this.tabAttMacro.Controls.Add(this.ucpar_7);
			this.tabAttMacro.Controls.Add(this.ucpar_6);
			this.tabAttMacro.Controls.Add(this.ucpar_5);
			this.tabAttMacro.Controls.Add(this.ucpar_4);
			this.tabAttMacro.Controls.Add(this.ucpar_3);
			this.tabAttMacro.Controls.Add(this.ucpar_2);
			this.tabAttMacro.Controls.Add(this.ucpar_1);
			this.tabAttMacro.Location = new System.Drawing.Point(2, 24);
			this.tabAttMacro.Name = "tabAttMacro";
			this.tabAttMacro.Size = new System.Drawing.Size(405, 337);
			// 
			// ucmacro_10
			// 
			this.ucmacro_10.AutoSize = true;
			this.ucmacro_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_10.Location = new System.Drawing.Point(27, 281);
			this.ucmacro_10.Name = "ucmacro_10";
			this.ucmacro_10.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_10.TabIndex = 134;
			this.ucmacro_10.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// ucmacro_9
			// 
			this.ucmacro_9.AutoSize = true;
			this.ucmacro_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_9.Location = new System.Drawing.Point(27, 253);
			this.ucmacro_9.Name = "ucmacro_9";
			this.ucmacro_9.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_9.TabIndex = 116;
			this.ucmacro_9.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// ucmacro_8
			// 
			this.ucmacro_8.AutoSize = true;
			this.ucmacro_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_8.Location = new System.Drawing.Point(27, 226);
			this.ucmacro_8.Name = "ucmacro_8";
			this.ucmacro_8.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_8.TabIndex = 114;
			this.ucmacro_8.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// ucmacro_7
			// 
			this.ucmacro_7.AutoSize = true;
			this.ucmacro_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_7.Location = new System.Drawing.Point(27, 199);
			this.ucmacro_7.Name = "ucmacro_7";
			this.ucmacro_7.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_7.TabIndex = 112;
			this.ucmacro_7.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// ucmacro_6
			// 
			this.ucmacro_6.AutoSize = true;
			this.ucmacro_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_6.Location = new System.Drawing.Point(27, 172);
			this.ucmacro_6.Name = "ucmacro_6";
			this.ucmacro_6.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_6.TabIndex = 110;
			this.ucmacro_6.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// ucmacro_5
			// 
			this.ucmacro_5.AutoSize = true;
			this.ucmacro_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_5.Location = new System.Drawing.Point(27, 145);
			this.ucmacro_5.Name = "ucmacro_5";
			this.ucmacro_5.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_5.TabIndex = 108;
			this.ucmacro_5.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// ucmacro_4
			// 
			this.ucmacro_4.AutoSize = true;
			this.ucmacro_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_4.Location = new System.Drawing.Point(27, 118);
			this.ucmacro_4.Name = "ucmacro_4";
			this.ucmacro_4.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_4.TabIndex = 106;
			this.ucmacro_4.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// ucmacro_3
			// 
			this.ucmacro_3.AutoSize = true;
			this.ucmacro_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_3.Location = new System.Drawing.Point(27, 91);
			this.ucmacro_3.Name = "ucmacro_3";
			this.ucmacro_3.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_3.TabIndex = 104;
			this.ucmacro_3.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// ucmacro_2
			// 
			this.ucmacro_2.AutoSize = true;
			this.ucmacro_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_2.Location = new System.Drawing.Point(27, 64);
			this.ucmacro_2.Name = "ucmacro_2";
			this.ucmacro_2.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_2.TabIndex = 102;
			this.ucmacro_2.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// ucmacro_1
			// 
			this.ucmacro_1.AutoSize = true;
			this.ucmacro_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucmacro_1.Location = new System.Drawing.Point(27, 37);
			this.ucmacro_1.Name = "ucmacro_1";
			this.ucmacro_1.Size = new System.Drawing.Size(201, 21);
			this.ucmacro_1.TabIndex = 100;
			this.ucmacro_1.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
			// 
			// lblParametriMacro
			// 
			appearance1.ForeColor = System.Drawing.Color.Navy;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblParametriMacro.Appearance = appearance1;
			this.lblParametriMacro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParametriMacro.Location = new System.Drawing.Point(234, 3);
			this.lblParametriMacro.Name = "lblParametriMacro";
			this.lblParametriMacro.Size = new System.Drawing.Size(130, 28);
			this.lblParametriMacro.TabIndex = 139;
			this.lblParametriMacro.Text = "_Parametri macro";
			// 
			// lblMacro
			// 
			appearance2.ForeColor = System.Drawing.Color.Navy;
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblMacro.Appearance = appearance2;
			this.lblMacro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMacro.Location = new System.Drawing.Point(27, 3);
			this.lblMacro.Name = "lblMacro";
			this.lblMacro.Size = new System.Drawing.Size(165, 28);
			this.lblMacro.TabIndex = 138;
			this.lblMacro.Text = "_Macro";
			// 
			// ucpar_10
			// 
			this.ucpar_10.AutoSize = true;
			this.ucpar_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_10.Location = new System.Drawing.Point(234, 281);
			this.ucpar_10.Name = "ucpar_10";
			this.ucpar_10.Size = new System.Drawing.Size(130, 21);
			this.ucpar_10.TabIndex = 135;
			// 
			// ultraLabel1
			// 
			appearance3.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel1.Appearance = appearance3;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(6, 288);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(27, 14);
			this.ultraLabel1.TabIndex = 133;
			this.ultraLabel1.Text = "9";
			// 
			// ultraLabel3
			// 
			appearance4.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel3.Appearance = appearance4;
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel3.Location = new System.Drawing.Point(6, 256);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(27, 14);
			this.ultraLabel3.TabIndex = 132;
			this.ultraLabel3.Text = "8";
			// 
			// ultraLabel5
			// 
			appearance5.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel5.Appearance = appearance5;
			this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel5.Location = new System.Drawing.Point(6, 230);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(27, 13);
			this.ultraLabel5.TabIndex = 131;
			this.ultraLabel5.Text = "7";
			// 
			// ultraLabel18
			// 
			appearance6.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel18.Appearance = appearance6;
			this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel18.Location = new System.Drawing.Point(6, 203);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(27, 12);
			this.ultraLabel18.TabIndex = 130;
			this.ultraLabel18.Text = "6";
			// 
			// ultraLabel19
			// 
			appearance7.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel19.Appearance = appearance7;
			this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel19.Location = new System.Drawing.Point(6, 176);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(27, 13);
			this.ultraLabel19.TabIndex = 129;
			this.ultraLabel19.Text = "5";
			// 
			// ultraLabel20
			// 
			appearance8.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel20.Appearance = appearance8;
			this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel20.Location = new System.Drawing.Point(6, 148);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(27, 14);
			this.ultraLabel20.TabIndex = 128;
			this.ultraLabel20.Text = "4";
			// 
			// ultraLabel21
			// 
			appearance9.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel21.Appearance = appearance9;
			this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel21.Location = new System.Drawing.Point(6, 122);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(27, 12);
			this.ultraLabel21.TabIndex = 127;
			this.ultraLabel21.Text = "3";
			// 
			// ultraLabel22
			// 
			appearance10.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel22.Appearance = appearance10;
			this.ultraLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel22.Location = new System.Drawing.Point(6, 96);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size(27, 15);
			this.ultraLabel22.TabIndex = 126;
			this.ultraLabel22.Text = "2";
			// 
			// ultraLabel23
			// 
			appearance11.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel23.Appearance = appearance11;
			this.ultraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel23.Location = new System.Drawing.Point(6, 68);
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.Size = new System.Drawing.Size(27, 12);
			this.ultraLabel23.TabIndex = 125;
			this.ultraLabel23.Text = "1";
			// 
			// ultraLabel24
			// 
			appearance12.ForeColor = System.Drawing.Color.Navy;
			this.ultraLabel24.Appearance = appearance12;
			this.ultraLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel24.Location = new System.Drawing.Point(6, 41);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size(27, 11);
			this.ultraLabel24.TabIndex = 124;
			this.ultraLabel24.Text = "0";
			// 
			// ucpar_9
			// 
			this.ucpar_9.AutoSize = true;
			this.ucpar_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_9.Location = new System.Drawing.Point(234, 253);
			this.ucpar_9.Name = "ucpar_9";
			this.ucpar_9.Size = new System.Drawing.Size(130, 21);
			this.ucpar_9.TabIndex = 117;
			// 
			// ucpar_8
			// 
			this.ucpar_8.AutoSize = true;
			this.ucpar_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_8.Location = new System.Drawing.Point(234, 226);
			this.ucpar_8.Name = "ucpar_8";
			this.ucpar_8.Size = new System.Drawing.Size(130, 21);
			this.ucpar_8.TabIndex = 115;
			// 
			// ucpar_7
			// 
			this.ucpar_7.AutoSize = true;
			this.ucpar_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_7.Location = new System.Drawing.Point(234, 199);
			this.ucpar_7.Name = "ucpar_7";
			this.ucpar_7.Size = new System.Drawing.Size(130, 21);
			this.ucpar_7.TabIndex = 113;
			// 
			// ucpar_6
			// 
			this.ucpar_6.AutoSize = true;
			this.ucpar_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_6.Location = new System.Drawing.Point(234, 172);
			this.ucpar_6.Name = "ucpar_6";
			this.ucpar_6.Size = new System.Drawing.Size(130, 21);
			this.ucpar_6.TabIndex = 111;
			// 
			// ucpar_5
			// 
			this.ucpar_5.AutoSize = true;
			this.ucpar_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_5.Location = new System.Drawing.Point(234, 145);
			this.ucpar_5.Name = "ucpar_5";
			this.ucpar_5.Size = new System.Drawing.Size(130, 21);
			this.ucpar_5.TabIndex = 109;
			// 
			// ucpar_4
			// 
			this.ucpar_4.AutoSize = true;
			this.ucpar_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_4.Location = new System.Drawing.Point(234, 118);
			this.ucpar_4.Name = "ucpar_4";
			this.ucpar_4.Size = new System.Drawing.Size(130, 21);
			this.ucpar_4.TabIndex = 107;
			// 
			// ucpar_3
			// 
			this.ucpar_3.AutoSize = true;
			this.ucpar_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_3.Location = new System.Drawing.Point(234, 91);
			this.ucpar_3.Name = "ucpar_3";
			this.ucpar_3.Size = new System.Drawing.Size(130, 21);
			this.ucpar_3.TabIndex = 105;
			// 
			// ucpar_2
			// 
			this.ucpar_2.AutoSize = true;
			this.ucpar_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_2.Location = new System.Drawing.Point(234, 64);
			this.ucpar_2.Name = "ucpar_2";
			this.ucpar_2.Size = new System.Drawing.Size(130, 21);
			this.ucpar_2.TabIndex = 103;
			// 
			// ucpar_1
			// 
			this.ucpar_1.AutoSize = true;
			this.ucpar_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucpar_1.Location = new System.Drawing.Point(234, 37);
			this.ucpar_1.Name = "ucpar_1";
			this.ucpar_1.Size = new System.Drawing.Size(130, 21);
			this.ucpar_1.TabIndex = 101;
			// 
			// tabAbUscite
			// 
			this.tabAbUscite.Controls.Add(this.ugUscite);
			this.tabAbUscite.Location = new System.Drawing.Point(-10000, -10000);
			this.tabAbUscite.Name = "tabAbUscite";
			this.tabAbUscite.Size = new System.Drawing.Size(405, 337);
			// 
			// ugUscite
			// 
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugUscite.DisplayLayout.Appearance = appearance13;
			this.ugUscite.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugUscite.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.ugUscite.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugUscite.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.ugUscite.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugUscite.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.ugUscite.DisplayLayout.MaxColScrollRegions = 1;
			this.ugUscite.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugUscite.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugUscite.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.ugUscite.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugUscite.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.ugUscite.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugUscite.DisplayLayout.Override.CellAppearance = appearance20;
			this.ugUscite.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugUscite.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.ugUscite.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			appearance22.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ugUscite.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.ugUscite.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.ugUscite.DisplayLayout.Override.RowAppearance = appearance23;
			this.ugUscite.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugUscite.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.ugUscite.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugUscite.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugUscite.Location = new System.Drawing.Point(5, 3);
			this.ugUscite.Name = "ugUscite";
			this.ugUscite.Size = new System.Drawing.Size(397, 331);
			this.ugUscite.TabIndex = 0;
			this.ugUscite.Text = "ultraGrid1";
			// 
			// tabCambioPIN
			// 
			this.tabCambioPIN.Controls.Add(this.lblVecchioPIN);
			this.tabCambioPIN.Controls.Add(this.password);
			this.tabCambioPIN.Controls.Add(this.txtNuovoPin);
			this.tabCambioPIN.Controls.Add(this.txtVecchioPin);
			this.tabCambioPIN.Controls.Add(this.lblNuovoPin);
			this.tabCambioPIN.Controls.Add(this.btnModificaPin);
			this.tabCambioPIN.Location = new System.Drawing.Point(-10000, -10000);
			this.tabCambioPIN.Name = "tabCambioPIN";
			this.tabCambioPIN.Size = new System.Drawing.Size(405, 337);
			// 
			// lblVecchioPIN
			// 
			this.lblVecchioPIN.Location = new System.Drawing.Point(10, 45);
			this.lblVecchioPIN.Name = "lblVecchioPIN";
			this.lblVecchioPIN.Size = new System.Drawing.Size(75, 19);
			this.lblVecchioPIN.TabIndex = 9;
			this.lblVecchioPIN.Text = "_Vecchio Pin";
			// 
			// password
			// 
			this.password.Location = new System.Drawing.Point(196, 73);
			this.password.Name = "password";
			this.password.Size = new System.Drawing.Size(97, 23);
			this.password.TabIndex = 8;
			this.password.Text = "_Mostra";
			this.password.UseVisualStyleBackColor = true;
			this.password.Click += new System.EventHandler(this.password_Click);
			// 
			// txtNuovoPin
			// 
			this.txtNuovoPin.Location = new System.Drawing.Point(91, 76);
			this.txtNuovoPin.Mask = "999999";
			this.txtNuovoPin.Name = "txtNuovoPin";
			this.txtNuovoPin.PasswordChar = '*';
			this.txtNuovoPin.Size = new System.Drawing.Size(99, 20);
			this.txtNuovoPin.TabIndex = 4;
			// 
			// txtVecchioPin
			// 
			this.txtVecchioPin.Location = new System.Drawing.Point(91, 44);
			this.txtVecchioPin.Mask = "999999";
			this.txtVecchioPin.Name = "txtVecchioPin";
			this.txtVecchioPin.PasswordChar = '*';
			this.txtVecchioPin.Size = new System.Drawing.Size(99, 20);
			this.txtVecchioPin.TabIndex = 3;
			// 
			// lblNuovoPin
			// 
			this.lblNuovoPin.Location = new System.Drawing.Point(10, 79);
			this.lblNuovoPin.Name = "lblNuovoPin";
			this.lblNuovoPin.Size = new System.Drawing.Size(75, 19);
			this.lblNuovoPin.TabIndex = 6;
			this.lblNuovoPin.Text = "_Nuovo Pin";
			// 
			// btnModificaPin
			// 
			this.btnModificaPin.Location = new System.Drawing.Point(196, 44);
			this.btnModificaPin.Name = "btnModificaPin";
			this.btnModificaPin.Size = new System.Drawing.Size(97, 23);
			this.btnModificaPin.TabIndex = 5;
			this.btnModificaPin.Text = "_Modifica Pin";
			this.btnModificaPin.UseVisualStyleBackColor = true;
			this.btnModificaPin.Click += new System.EventHandler(this.btnModificaPin_Click);
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.uceRemoto);
			this.panel2.Controls.Add(this.txtDescrizione);
			this.panel2.Controls.Add(this.uceArea1);
			this.panel2.Controls.Add(this.tabInfoCodici);
			this.panel2.Controls.Add(this.lblDescrizione);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 25);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(467, 500);
			this.panel2.TabIndex = 12;
			// 
			// uceRemoto
			// 
			this.uceRemoto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uceRemoto.Location = new System.Drawing.Point(12, 79);
			this.uceRemoto.Name = "uceRemoto";
			this.uceRemoto.Size = new System.Drawing.Size(359, 20);
			this.uceRemoto.TabIndex = 3;
			this.uceRemoto.Tag = "1";
			this.uceRemoto.Text = "_Accesso remoto";
			this.uceRemoto.Visible = false;
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Location = new System.Drawing.Point(144, 28);
			this.txtDescrizione.MaxLength = 16;
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(227, 20);
			this.txtDescrizione.TabIndex = 0;
			this.txtDescrizione.TextChanged += new System.EventHandler(this.txtDescrizione_ValueChanged);
			this.txtDescrizione.Leave += new System.EventHandler(this.txtDescrizione_Leave);
			// 
			// uceArea1
			// 
			this.uceArea1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uceArea1.Location = new System.Drawing.Point(12, 53);
			this.uceArea1.Name = "uceArea1";
			this.uceArea1.Size = new System.Drawing.Size(359, 20);
			this.uceArea1.TabIndex = 2;
			this.uceArea1.Tag = "1";
			this.uceArea1.Text = "_Abilita gestione inserimenti";
			// 
			// tabInfoCodici
			// 
			this.tabInfoCodici.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabInfoCodici.Controls.Add(this.ultraTabSharedControlsPage2);
			this.tabInfoCodici.Controls.Add(this.ultraTabSharedControlsPage3);
			this.tabInfoCodici.Controls.Add(this.ultraTabSharedControlsPage4);
			this.tabInfoCodici.Controls.Add(this.ultraTabSharedControlsPage5);
			this.tabInfoCodici.Controls.Add(this.tabAbUscite);
			this.tabInfoCodici.Controls.Add(this.tabAttMacro);
			this.tabInfoCodici.Controls.Add(this.tabCambioPIN);
			this.tabInfoCodici.Location = new System.Drawing.Point(10, 108);
			this.tabInfoCodici.Name = "tabInfoCodici";
			this.tabInfoCodici.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabInfoCodici.Size = new System.Drawing.Size(409, 363);
			this.tabInfoCodici.SupportThemes = false;
			this.tabInfoCodici.TabIndex = 4;
			ultraTab1.TabPage = this.tabAttMacro;
			ultraTab1.Text = "_Attivazione macro";
			ultraTab2.TabPage = this.tabAbUscite;
			ultraTab2.Text = "_Abilitazioni uscite";
			ultraTab2.Visible = false;
			ultraTab3.TabPage = this.tabCambioPIN;
			ultraTab3.Text = "_Cambio PIN";
			this.tabInfoCodici.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
				ultraTab1,
				ultraTab2,
				ultraTab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(405, 337);
			// 
			// ultraTabSharedControlsPage2
			// 
			this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(687, 248);
			// 
			// ultraTabSharedControlsPage3
			// 
			this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
			this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(687, 248);
			// 
			// ultraTabSharedControlsPage4
			// 
			this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
			this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(687, 248);
			// 
			// ultraTabSharedControlsPage5
			// 
			this.ultraTabSharedControlsPage5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage5.Name = "ultraTabSharedControlsPage5";
			this.ultraTabSharedControlsPage5.Size = new System.Drawing.Size(697, 629);
			// 
			// lblDescrizione
			// 
			this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescrizione.Location = new System.Drawing.Point(12, 31);
			this.lblDescrizione.Name = "lblDescrizione";
			this.lblDescrizione.Size = new System.Drawing.Size(131, 17);
			this.lblDescrizione.TabIndex = 45;
			this.lblDescrizione.Text = "_Descrizione";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButton1,
				this.toolStripButton2,
				this.toolStripButton3,
				this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(467, 25);
			this.toolStrip1.TabIndex = 39;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Visible = false;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Visible = false;
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "toolStripButton3";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
			this.toolStripProgressBar1.Visible = false;
			// 
			// Velrovel_Codici
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(467, 525);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.toolStrip1);
			this.Name = "Velrovel_Codici";
			this.Text = "_Codice";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Velrovel_Codici_FormClosing);
			this.Load += new System.EventHandler(this.Velrovel_Codici_Load);
			this.tabAttMacro.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucmacro_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucpar_1)).EndInit();
			this.tabAbUscite.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugUscite)).EndInit();
			this.tabCambioPIN.ResumeLayout(false);
			this.tabCambioPIN.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udTastiFunzione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udTastiInterni)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udTerminali)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabInfoCodici)).EndInit();
			this.tabInfoCodici.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
	}
	
}
