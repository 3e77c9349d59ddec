/*
 * Shows one category of voice messages from the shared RAM structure in a grid and lets the user
 * check rows and act on them: read them from or write them to the panel through Comm, generate
 * their audio with a SAPI 4 control or SAPI 5, play them, clear free messages or restore defaults
 * from a per-language file. Two stores are shared. One is the per-message records in
 * _ram.MessaggiVocali.messaggi, which hold the note, the TTS text and the coding type; the other
 * is the raw byte buffer buffmsg, which the mut_api functions read and write in place.
 * StructToForm copies records into grid rows and FormToStruct copies notes and TTS text back, so
 * actions that rebuild the grid must save edits first. The constructor has to create the columns
 * before StructToForm adds rows, and every handler addresses cells by the column positions set in
 * CreaRiepilogoMessaggi. Message numbers shown in the grid start at 1, while the buffer and the
 * native calls use the number minus 1.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Timers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using myLib;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
	/// <summary>
	/// The form leans on the main form passed in: it disables and re-enables that form's section
	/// tree and tab control around long operations, and reads its gModello to decide which event
	/// rows to list.
	/// </summary>
	public class Velrovel_Riepilogo_Messaggi : Form
	{
		//Variabili globali
		general.Tag_RAM_Globale _ram;
		/// <summary>
		/// Supplies the localized strings looked up in table 21025, the message folder path_msg,
		/// the current language, and the selected TTS voice and engine.
		/// </summary>
		globaldef.globaldatatype _datiglob;
		/// <summary>
		/// Customer record handed by ref to each Comm; its Firmware string is checked when a
		/// connection opens, and its first three characters choose the default message file.
		/// </summary>
		globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Category shown by the grid, passed to StructToForm again after every action that changes
		/// the buffer or the coding types.
		/// </summary>
		byte _pagina;
		int _dettaglio;
		/// <summary>
		/// Main form whose utSezioni tree and tabControl1 are locked during long operations and
		/// whose gModello filters the event rows.
		/// </summary>
		formMain _myMainForm;
		Infragistics.Win.UltraWinTree.UltraTree _tree;
		string[] _chiavi;
		/// <summary>
		/// Grid column index chosen by the last right click on a check-box header, or -1 when that
		/// click landed elsewhere.
		/// </summary>
		int indiceColonna = 0;
		/// <summary>
		/// Progress bar owned by the caller, used by the clear and restore actions; the read, write
		/// and TTS actions use toolStripProgressBar1 instead.
		/// </summary>
		UltraProgressBar _pb;
		String sKeyCopy, sKeyPaste;
		/// <summary>
		/// 1-based number of the message being spoken, set before each Speak call and read by
		/// axDirectSS1_AudioStop when the SAPI 4 audio ends, so only one message can be in progress
		/// at a time.
		/// </summary>
		int IDMsg = 0;

		/// <summary>
		/// SAPI 4 speech control; toolStripButton4_Click polls its Speaking property, and its
		/// AudioStop event finishes each message.
		/// </summary>
		private ACTIVEVOICEPROJECTLib.DirectSS axDirectSS1;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Data source bound to ugMessaggi; its single band gets its columns in
		/// CreaRiepilogoMessaggi and its rows in StructToForm.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udMessaggi;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugMessaggi;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.PictureBox pbCopy;
		private System.Windows.Forms.PictureBox pbPaste;
		private System.Windows.Forms.ContextMenuStrip menuselezione;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		public System.Windows.Forms.ToolStrip toolStrip1;

		[DllImport("user32.dll")]
		static extern bool LockWindowUpdate(IntPtr hWndLock);
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern Byte message_is_void(byte[] bufmsg, UInt16 nMess);
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern UInt16 record_message(byte[] bufmsg, int NMess, [In][Out][MarshalAs(UnmanagedType.LPStr)]string Canale);
		/// <summary>
		/// Used on a double click with the 0-based message number and the message folder path.
		/// </summary>
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern Byte play_message(byte[] bufmsg, UInt16 NMess, String Canale);
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		static extern void stop_message();
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern int get_message_space(byte[] bufmsg, int nMess);
		/// <summary>
		/// Used by DurataMessaggio on the current buffer, so the duration shown always reflects the
		/// buffer content rather than a stored field.
		/// </summary>
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern UInt16 check_message(byte[] bufmsg, UInt16 nMess);
		/// <summary>
		/// Called once per form in Inizializza with the maximum message count, before the grid is
		/// filled.
		/// </summary>
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern bool InizializzaOggetti(int NMesasggi);
		/// <summary>
		/// Called right after tts.wav is written, with the 0-based message index and the message
		/// folder that holds the file.
		/// </summary>
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern void esegui_speech(byte[] bufmsg, int nMess, [In][Out][MarshalAs(UnmanagedType.LPStr)] String Canale);
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern void put_message_in_buffer(byte[] bufmsg, int NMessaggio, [In][Out][MarshalAs(UnmanagedType.LPStr)]String Canale);
		/// <summary>
		/// Called for each checked row of the clear action with the 0-based message index.
		/// </summary>
		[DllImport("mut_api.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
		private static extern void clean_selected_messages(byte[] bufmsg, int NMessaggio);
		/// <summary>
		/// Every argument is stored before CaricaLingua runs, because the tooltip and header texts
		/// come from _datiglob; pagina both selects the visible toolbar buttons and the category
		/// that is listed.
		/// </summary>
		public Velrovel_Riepilogo_Messaggi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref UltraProgressBar pb, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, formMain myMainForm, Infragistics.Win.UltraWinTree.UltraTree tree, ref string[] chiavi)
		{
			// Must run first, since every later step uses the toolbar, the data source or the
			// grid.
			InitializeComponent();
			_ram = ram;
			_datiglob = datiglob;
			_pagina = pagina;
			_pb = pb;
			_dettaglio = dettaglio;
			_Cliente = Cliente;
			_myMainForm = myMainForm;
			_tree = tree;
			_chiavi = chiavi;
			CaricaLingua();
			Inizializza(pagina);
			// le colonne prima delle righe
			CreaRiepilogoMessaggi();
			// Fills the rows for the same category that is kept in _pagina for later rebuilds.
			StructToForm(pagina);
		}

		/// <summary>
		/// The free-message page (6) shows the clear button, while every other page shows the
		/// restore-defaults button instead.
		/// </summary>
		private void Inizializza(byte pagina)
		{
			// The native library is prepared for the full message count whichever category this
			// form shows.
			InizializzaOggetti(general.MAX_NUM_MESSAGGI);
            if (Convert.ToInt32(pagina) == 6)//messaggi liberi
            {
                this.toolStripButton6.Visible = true;
                this.toolStripButton7.Visible = false;
            }
            else
            {
                this.toolStripButton6.Visible = false;
                this.toolStripButton7.Visible = true;
            }
        }
		/// <summary>
		/// Op 0 enables and Op 1 disables the toolbar, the main section tree and the main tab
		/// control; any other value only pumps messages. DoEvents repaints the change before a long
		/// operation runs.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op)
		{
			switch (Op)
			{
				case 0://Abilita
					toolStrip1.Enabled = true;
					this._myMainForm.utSezioni.Enabled = true;
					_myMainForm.tabControl1.Enabled = true;
					break;
				case 1://Disabiltta
					toolStrip1.Enabled = false;
					this._myMainForm.utSezioni.Enabled = false;
					_myMainForm.tabControl1.Enabled = false;
					break;
				default:
					break;
			}
			Application.DoEvents();
		}
		/// <summary>
		/// Like AbilitaDisabilitaOperazioni, but it leaves the toolbar alone and locks the grid and
		/// only the first main tab during communication.
		/// </summary>
		private void AbilitaDisabilitaOperazioniCom(byte Op)
		{
			switch (Op)
			{
				case 0://Abilita
                    
                    this._myMainForm.utSezioni.Enabled = true;
                    _myMainForm.tabControl1.Tabs[0].Enabled = true;
                    // Disabling the grid keeps check marks and cells unchanged while FromCom and
                    // ToCom walk the rows, since the DoEvents calls between rows would otherwise
                    // let the user edit them.
                    this.ugMessaggi.Enabled = true;
                    
					break;
				case 1://Disabiltta
                    
					this._myMainForm.utSezioni.Enabled = false;
					_myMainForm.tabControl1.Tabs[0].Enabled = false;
					this.ugMessaggi.Enabled = false;

                    break;
				default:
					break;
			}
			Application.DoEvents();
		}
        private void CaricaLingua()
        {
            // Each tooltip comes from table 21025 of the global strings, with ids in button order;
            // id 102 has no lookup because the toolbar holds no third button.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(21025, this._datiglob.StringheGlobali, 100, true);//scarica
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(21025, this._datiglob.StringheGlobali, 101, true);//carica      
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(21025, this._datiglob.StringheGlobali, 103, true);
            toolStripButton5.ToolTipText = StringheFunct.CercaStringa(21025, this._datiglob.StringheGlobali, 104, true);
            toolStripButton6.ToolTipText = StringheFunct.CercaStringa(21025, this._datiglob.StringheGlobali, 105, true);
            toolStripButton7.ToolTipText = StringheFunct.CercaStringa(21025, this._datiglob.StringheGlobali, 106, true);

        }
        /// <summary>
        /// Returns the index of the first message of a category within the global message array.
        /// Categories are laid out in order: base, installation modes, zones, macros, event types,
        /// pre-set free messages, then free messages. For example, with MESS_BASE = 20, case 2
        /// returns 20 + MESS_MODIINS.
        /// </summary>
        private int DeterminaOrdinaleMsg(int tipo)
        {
            switch (tipo)
            {
                // Offset 0: the base messages start at the beginning of the array.
                case 0:
                    return 0;
                case 1://BASE
                    return general.MESS_BASE;
                case 2:
                    return (general.MESS_BASE + general.MESS_MODIINS);
                case 3:
                    return (general.MESS_BASE + general.MESS_MODIINS + general.MESS_ZONE);
                case 4:
                    return (general.MESS_BASE + general.MESS_MODIINS + general.MESS_ZONE + general.MESS_MACRO);
                case 5:
                    return (general.MESS_BASE + general.MESS_MODIINS + general.MESS_ZONE + general.MESS_MACRO + general.MESS_TIPO_EVENTO);
				case 6:
					return (general.MESS_BASE + general.MESS_MODIINS + general.MESS_ZONE + general.MESS_MACRO + general.MESS_TIPO_EVENTO + general.MESS_LIBERI_PRE);
				// An unknown category also yields 0, so it is treated as starting at the first
				// message.
				default:
                    return 0;
            }
        }

        /// <summary>
        /// check_message returns an unsigned tenths-of-a-second count, so 35 shows as "3.50 sec.";
        /// the Codifica argument is ignored. The negative check can never trigger because the value
        /// is converted from UInt16.
        /// </summary>
        private string DurataMessaggio(int nMsg,byte Codifica)
        {

            
            // nMsg is the 0-based index; StructToForm passes i + nPrec.
            int durata = check_message(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(nMsg));
			if (durata < 0) durata = 0;
            // For durata 7 this gives "0.70 sec."; the decimal separator follows the current
            // culture.
            return (Convert.ToDouble(durata)/10).ToString("##0.00")+ " sec.";
        }
        /// <summary>
        /// The column order set here is the order that the rest of the form uses for index-based
        /// cell access (1 selection, 2 number, 5 note, 6 TTS, 7 preview).
        /// </summary>
        private void CreaRiepilogoMessaggi()
        {
            
            // Column 0, the hidden _Numero, is what the TTS helpers read as the message number,
            // and columns 3 and 4 hold description and duration, following the order of these Add
            // calls.
            udMessaggi.Band.Key = "RIGHE";
            udMessaggi.Band.Columns.Add("_Numero");
            udMessaggi.Band.Columns.Add("_Selezione");
            // Number, description and duration are read-only in the data source, so only the check
            // box, the note and the TTS text can be edited.
            udMessaggi.Band.Columns.Add("_Numero1").ReadOnly= Infragistics.Win.DefaultableBoolean.True;
            udMessaggi.Band.Columns.Add("_Descrizione").ReadOnly =Infragistics.Win.DefaultableBoolean.True;
            udMessaggi.Band.Columns.Add("_Durata").ReadOnly =Infragistics.Win.DefaultableBoolean.True;
            udMessaggi.Band.Columns.Add("_Note");
            udMessaggi.Band.Columns.Add("_Text To Speech");
            udMessaggi.Band.Columns.Add("_Anteprima");
            ugMessaggi.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            ugMessaggi.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            // _Numero carries the same value as _Numero1 but stays hidden; the TTS helpers reach
            // it through Cells[0].
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Numero"].Hidden = true;
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Selezione"].Width=30;
            // The check-box style gives the column the CheckEditor that isColumnCheckHeaderClick
            // looks for before it shows the selection menu.
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Selezione"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Selezione"].Header.Caption = "";
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Numero1"].Width = 30;
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Numero1"].Header.Caption = StringheFunct.CercaStringa(21025,_datiglob.StringheGlobali,107,true);//Numero
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Descrizione"].Header.Caption = StringheFunct.CercaStringa(21025,_datiglob.StringheGlobali,108,true);//Descrizione
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Descrizione"].MaxLength = Convert.ToInt32(general.MAX_CARATTERI);
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Durata"].Width = 70;
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Durata"].Header.Caption =StringheFunct.CercaStringa(21025,_datiglob.StringheGlobali,109,true);//Durata
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Note"].Header.Caption = StringheFunct.CercaStringa(21025,_datiglob.StringheGlobali,110,true);//Note
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Note"].Width = 100;
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Text To Speech"].Header.Caption =StringheFunct.CercaStringa(21025,_datiglob.StringheGlobali,111,true);//Text To Speech
            // TTS text is limited to 1000 characters.
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Text To Speech"].MaxLength = 1000;
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Anteprima"].Width = 30;
            // Image style displays the Image object stored in the cell: the imageList1 icon or
            // nothing.
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Anteprima"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Anteprima"].Header.Caption = "";
            // Shades the read-only columns so they stand apart from the editable ones.
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Numero1"].CellAppearance.BackColor =Color.LightSteelBlue;
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Descrizione"].CellAppearance.BackColor =Color.LightSteelBlue;
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Durata"].CellAppearance.BackColor =Color.LightSteelBlue;
            // The note column is hidden, yet FormToStruct still copies it back, so existing notes
            // pass through a round trip unchanged.
            ugMessaggi.DisplayLayout.Bands[0].Columns["_Note"].Hidden=true;
        }
        /// <summary>
        /// Copies the only user-editable text, the note and the TTS columns, back into the message
        /// array. It is indexed by the visible number in column 2 minus 1.
        /// </summary>
        public void FormToStruct()
        {
            // All rows are saved, checked or not; each row's number in column 2 must be a valid
            // 1-based position in messaggi.
            foreach (UltraGridRow MyRow in ugMessaggi.Rows)
            {
                // Convert.ToString turns a null cell into an empty string, so a blank note is
                // stored as "".
                _ram.MessaggiVocali.messaggi[Convert.ToInt32(MyRow.Cells[2].Value) - 1].Note = Convert.ToString(MyRow.Cells[5].Value);
                _ram.MessaggiVocali.messaggi[Convert.ToInt32(MyRow.Cells[2].Value) - 1].TTS = Convert.ToString(MyRow.Cells[6].Value);
            }
        }
        /// <summary>
        /// Rebuilds the grid for one category. Rows are cleared first, so any check marks are lost.
        /// </summary>
        public void StructToForm(byte tipo)
        {
            // Reassigned for every row inside the loops, so a row without audio never inherits the
            // previous row's icon.
            Image immagine = null;
            udMessaggi.Rows.Clear();
            // StructToForm reads the offset for tipo, and its own cases go one position earlier.
            // For example, tipo 1 lists MESS_MODIINS messages starting at offset MESS_BASE. Case 6
            // is the free messages and starts after the pre-set free ones. Tipo 5 falls through
            // without adding any rows.
            int nPrec = DeterminaOrdinaleMsg(tipo);
            switch (tipo)
            {
                case 0:
                    
                    // The counters are bytes, so each category size must stay below 256 for these
                    // loops to end.
                    for (byte i = 0; i < general.MESS_BASE; i++)
                    {
                        // A nonzero coding type marks a message that has audio, which puts the
                        // icon in the preview column.
                        if (_ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica != (byte)0) immagine = imageList1.Images[0]; else immagine = null;
                        // The row values go in column order: hidden number, check box, visible
                        // number (1-based), description, duration, note, TTS text, preview icon.
                        // FormToStruct and the button handlers rely on these column positions.
                        udMessaggi.Rows.Add(new object[] { i + nPrec+1, false, i + nPrec+1, _ram.Descrizioni.messaggiVocali[i + nPrec].descrizione, DurataMessaggio(i + nPrec, _ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica), _ram.MessaggiVocali.messaggi[i + nPrec].Note, _ram.MessaggiVocali.messaggi[i + nPrec].TTS, immagine });

                    }
                    break;
                case 1:
                    
                    for (byte i = 0; i < general.MESS_MODIINS; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica != (byte)0) immagine = imageList1.Images[0]; else immagine = null;
                        udMessaggi.Rows.Add(new object[] { i + nPrec+1, false, i + nPrec+1, _ram.Descrizioni.messaggiVocali[i + nPrec].descrizione, DurataMessaggio(i + nPrec, _ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica), _ram.MessaggiVocali.messaggi[i + nPrec].Note, _ram.MessaggiVocali.messaggi[i + nPrec].TTS, immagine });

                    }
                    break;
                case 2:
                    
                    for (byte i = 0; i < general.MESS_ZONE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica != (byte)0) immagine = imageList1.Images[0]; else immagine = null;
                        udMessaggi.Rows.Add(new object[] { i + nPrec+1, false, i + nPrec+1, _ram.Descrizioni.messaggiVocali[i + nPrec].descrizione, DurataMessaggio(i + nPrec, _ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica), _ram.MessaggiVocali.messaggi[i + nPrec].Note, _ram.MessaggiVocali.messaggi[i + nPrec].TTS, immagine });

                    }
                    break;
                case 3:
                    
                    for (byte i = 0; i < general.MESS_MACRO; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica != (byte)0) immagine = imageList1.Images[0]; else immagine = null;
                        udMessaggi.Rows.Add(new object[] { i + nPrec+1, false, i + nPrec+1, _ram.Descrizioni.messaggiVocali[i + nPrec].descrizione, DurataMessaggio(i + nPrec, _ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica), _ram.MessaggiVocali.messaggi[i + nPrec].Note, _ram.MessaggiVocali.messaggi[i + nPrec].TTS, immagine });

                    }
                    break;
                // Some panel models do not use certain event messages, so those rows are hidden.
                // The numbers are positions within the event-type block, not global message
                // numbers.
                case 4://Eventi
                    // Each position i is tested against the model code before its row is added, so
                    // skipped rows leave gaps in the visible numbers.
                    for (byte i = 0; i < general.MESS_TIPO_EVENTO; i++)
                    {
                        switch (_myMainForm.gModello)
                        {
                            case "GP":
                                // Model "GP" skips positions 4 to 8, 11 and 12.
                                if (!(i == 4 || i == 5 || i == 6 || i == 7 || i == 8 || i == 11 || i == 12))
                                {
                                    if (_ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica != (byte)0) immagine = imageList1.Images[0]; else immagine = null;
                                    udMessaggi.Rows.Add(new object[] { i + nPrec+1, false, i + nPrec+1, _ram.Descrizioni.messaggiVocali[i + nPrec].descrizione, DurataMessaggio(i + nPrec, _ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica), _ram.MessaggiVocali.messaggi[i + nPrec].Note, _ram.MessaggiVocali.messaggi[i + nPrec].TTS, immagine });

                                }
                                break;
                            case "P":
                                // Model "P" skips the "GP" positions plus 20, 30, 32, 33 and 35 to
                                // 39.
                                if (!(i == 4 || i == 5 || i == 6 || i == 7 || i == 8 || i == 11 || i == 12 || i == 20 || i == 30 || i == 32 || i == 33
                                    || i == 35 || i == 36 || i == 37 || i == 38 || i == 39))
                                {
                                    if (_ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica != (byte)0) immagine = imageList1.Images[0]; else immagine = null;
                                    udMessaggi.Rows.Add(new object[] { i + nPrec+1, false, i + nPrec+1, _ram.Descrizioni.messaggiVocali[i + nPrec].descrizione, DurataMessaggio(i + nPrec, _ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica), _ram.MessaggiVocali.messaggi[i + nPrec].Note, _ram.MessaggiVocali.messaggi[i + nPrec].TTS, immagine });

                                }
                                break;
                            case "P+":
                                // Model "P+" keeps 4 to 8, 11 and 12 but skips 20, 30, 32, 33 and
                                // 35 to 39.
                                if (!(i == 20 || i == 30 || i == 32 || i == 33 || i == 35 || i == 36 || i == 37 || i == 38 || i == 39))
                                {
                                    if (_ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica != (byte)0) immagine = imageList1.Images[0]; else immagine = null;
                                    udMessaggi.Rows.Add(new object[] { i + nPrec+1, false, i + nPrec+1, _ram.Descrizioni.messaggiVocali[i + nPrec].descrizione, DurataMessaggio(i + nPrec, _ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica), _ram.MessaggiVocali.messaggi[i + nPrec].Note, _ram.MessaggiVocali.messaggi[i + nPrec].TTS, immagine });

                                }
                                break;
                            // Any other model shows every event message.
                            default:
                                if (_ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica != (byte)0) immagine = imageList1.Images[0]; else immagine = null;
                                udMessaggi.Rows.Add(new object[] { i + nPrec+1, false, i + nPrec+1, _ram.Descrizioni.messaggiVocali[i + nPrec].descrizione, DurataMessaggio(i + nPrec, _ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica), _ram.MessaggiVocali.messaggi[i + nPrec].Note, _ram.MessaggiVocali.messaggi[i + nPrec].TTS, immagine });

                                break;
                        }

                    }
                    break;
                case 6:
                    for (byte i = 0; i < general.MESS_LIBERI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica != (byte)0) immagine = imageList1.Images[0]; else immagine = null;
                        udMessaggi.Rows.Add(new object[] { i + nPrec+1, false, i + nPrec+1, _ram.Descrizioni.messaggiVocali[i + nPrec].descrizione, DurataMessaggio(i + nPrec, _ram.MessaggiVocali.messaggi[i + nPrec].TipoCodifica), _ram.MessaggiVocali.messaggi[i + nPrec].Note, _ram.MessaggiVocali.messaggi[i + nPrec].TTS, immagine });

                    }
                    break;
            }
        }

        /// <summary>
        /// Draws _testo in black 8-point Microsoft Sans Serif inside Rect with
        /// StringFormatFlags.DirectionVertical, so the text runs top to bottom; the stringhe
        /// argument is not read and no form state is touched.
        /// </summary>
        public static void DisegnaTestoOrizzontale(String _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            String testo = _testo;

            FontFamily fontFamily = new FontFamily("Microsoft Sans Serif");

            Font font = new Font(fontFamily, 8, FontStyle.Regular, GraphicsUnit.Point);


            PointF pointF = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat stringFormat = new StringFormat();
            SolidBrush solidBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            stringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
            graf.DrawString(testo, font, solidBrush, Rect, stringFormat);
        }
        /// <summary>
        /// Writes the checked rows to the panel. On the first failed write it returns at once,
        /// without calling ResetBus on the connection.
        /// </summary>
        private void ToCom()
        {
            bool _continua;

            // A new connection object is made for each action.
            Comm cm = new Comm(_ram, _datiglob, ref _Cliente, 1, true);
            // When the firmware check fails, the method returns before the progress bar appears
            // and nothing is written.
            if (!cm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myMainForm._ActiveTab)) return;

            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Minimum = 0;
            // The maximum is the total row count and the bar advances once per row, so it fills
            // completely even when few rows are checked.
            this.toolStripProgressBar1.Maximum = ugMessaggi.Rows.Count;
            this.toolStripProgressBar1.Value = 0;


            foreach (UltraGridRow MyRow in ugMessaggi.Rows)
            {
                // Column 1 is the selection check box; unchecked rows are skipped but still
                // counted.
                if (Convert.ToBoolean(MyRow.Cells[1].Value))
                {
                    // Grid column 2 holds the message number starting at 1, while the panel and
                    // buffer index messages from 0.
                    _continua = cm.ScriviMessaggi(ref _ram, Convert.ToInt32(MyRow.Cells[2].Value)-1, ref toolStripProgressBar1);
                    if (!_continua)
                    {
                        this.Cursor = Cursors.Default;
                        toolStripProgressBar1.Visible = false;
                        return;
                    }
                }
                toolStripProgressBar1.Value += 1;
                Application.DoEvents();
            }
            // The bus reset happens only after every checked row was written.
            if (cm != null) cm.ResetBus();
            cm = null;

            this.toolStripProgressBar1.Visible = false;
        }
        /// <summary>
        /// Reads the checked rows from the panel into _ram.MessaggiVocali. The progress bar counts
        /// every grid row, checked or not.
        /// </summary>
        private void FromCom()
        {
            bool _continua;

            Comm cm = new Comm(_ram, _datiglob, ref _Cliente, 1, true);
            if (!cm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myMainForm._ActiveTab)) return;
            // Snapshot of the whole message buffer taken before reading. If any read fails, it is
            // copied back so a partial read never leaves the buffer half updated.
            byte[] chkbuffer = new byte[general.SIZE_DATA_FLASH];
            //Lo apro per verificare che dopo la lettura non ci siano errori
            _ram.MessaggiVocali.buffmsg.CopyTo(chkbuffer, 0);


            // The snapshot and its restore work only when buffmsg holds exactly SIZE_DATA_FLASH
            // bytes, because Array.CopyTo throws when the destination is shorter than the source
            // in either direction.
            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = ugMessaggi.Rows.Count;
            this.toolStripProgressBar1.Value = 0;
            foreach (UltraGridRow MyRow in ugMessaggi.Rows)
            {
                if (Convert.ToBoolean(MyRow.Cells[1].Value))
                {
                    // Each read lands in _ram through the ref parameter; the index is the grid
                    // number minus 1.
                    _continua = cm.LeggiMessaggi(ref _ram, Convert.ToInt32(MyRow.Cells[2].Value)-1, ref toolStripProgressBar1);
                    if (!_continua)
                    {
                        chkbuffer.CopyTo(_ram.MessaggiVocali.buffmsg, 0);
                        this.Cursor = Cursors.Default;
                        toolStripProgressBar1.Visible = false;
                        return;
                    }
                }
                toolStripProgressBar1.Value += 1;
                Application.DoEvents();
            }
            this.toolStripProgressBar1.Visible = false;
            // After a complete read, every message is marked with coding type 1 so that
            // StructToForm shows the play icon for all of them, selected or not.
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++) 
                _ram.MessaggiVocali.messaggi[i].TipoCodifica = 1;
            cm = null;


        }
        /// <summary>
        /// It only runs when the grid has an active row. After reading, the grid is rebuilt so the
        /// durations and icons match the new buffer.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (ugMessaggi.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                FromCom();
                // On a failed read the snapshot has already put the old buffer back, so this
                // rebuild shows the earlier content again.
                StructToForm(_pagina);
                this.Cursor = Cursors.Default;
                // The grid and main form are re-enabled whatever FromCom returned, since FromCom
                // restores only the cursor and its progress bar.
                AbilitaDisabilitaOperazioniCom(0);

            }
        }

        /// <summary>
        /// Grid edits are pushed into the structure before the write, so the notes and TTS text are
        /// current.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // Without an active row nothing happens, even when rows are checked.
            if (ugMessaggi.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                FormToStruct();
                // The grid is not rebuilt after a write, so it keeps its check marks.
                ToCom();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);

            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The key is compared with a different case from the column created as "_Descrizione".
        /// </summary>
        private void ugMessaggi_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (ugMessaggi.ActiveCell != null)
            {
                if (ugMessaggi.ActiveCell.Column.Key == "_DESCRIZIONE")
                {
                    // The row index, not the message number, selects the entry in
                    // _ram.Descrizioni.codici, and Convert.ToByte throws for rows past 255.
                    byte indice = Convert.ToByte(ugMessaggi.ActiveCell.Row.Index);
                    _ram.Descrizioni.codici[indice].descrizione =Convert.ToString(e.Cell.Value);
                    // The main form is told of the change by index and then gets the new text,
                    // with 3 as the first argument of ModificaDescrizioniRamo.
                    this._myMainForm.ModificaEventiCodici(indice);
                    this._myMainForm.ModificaDescrizioniRamo(3, indice, Convert.ToString(e.Cell.Value));
                }
            }
        }
        private void ConfiguraContextMenuEventi(ref ContextMenuStrip contextMenu)
        {
        }
        /// <summary>
        /// It records the index of the header column in indiceColonna only when that column's cells
        /// use a check editor, and sets it to -1 otherwise. SelectAll, DeSelectAll and InvertiAll
        /// use this index, so they must only run after this returns true. It reads Rows[0] only
        /// when the grid has at least one row.
        /// </summary>
        private bool isColumnCheckHeaderClick(Object sender)
        {
            // sender must be an UltraGrid; only ugMessaggi_MouseClick calls this, passing the
            // grid.
            UltraGrid ug = (UltraGrid)sender;
            // The last UI element the mouse entered is the one under the pointer at the moment of
            // the click.
            Infragistics.Win.UIElement element = ug.DisplayLayout.UIElement.LastElementEntered;
            // GetContext gives null when that element is not part of a column header.
            Infragistics.Win.UltraWinGrid.ColumnHeader hdr = (Infragistics.Win.UltraWinGrid.ColumnHeader)element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader));
            // The first row's cell editor decides, so in an empty grid no column qualifies and no
            // menu appears.
            if (hdr != null && ugMessaggi.Rows.Count > 0 && ugMessaggi.Rows[0].Cells[hdr.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
            {
                indiceColonna = hdr.Column.Index;
                return true;
            }
            indiceColonna = -1;
            return false;
        }
        private bool isColumnHeaderClick(Object sender)
        {
            // Same lookup as isColumnCheckHeaderClick, but true for any header and without
            // touching indiceColonna.
            UltraGrid ug = (UltraGrid)sender;
            Infragistics.Win.UIElement element = ug.DisplayLayout.UIElement.LastElementEntered;
            Infragistics.Win.UltraWinGrid.ColumnHeader hdr = (Infragistics.Win.UltraWinGrid.ColumnHeader)element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader));
            return (hdr != null);
        }
        private void SelectAll(object sender, EventArgs e)
        {
            // Rows covers every row of the grid, so the whole category on screen is selected.
            for (int i = 0; i < ugMessaggi.Rows.Count; i++)
            {
                ugMessaggi.Rows[i].Cells[indiceColonna].Value = true;
            }
        }
        private void DeSelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < ugMessaggi.Rows.Count; i++)
            {
                ugMessaggi.Rows[i].Cells[indiceColonna].Value = false;
            }
        }
        private void InvertiAll(object sender, EventArgs e)
        {
            for (int i = 0; i < ugMessaggi.Rows.Count; i++)
            {
                // Rows are created with false in column 1, so each cell holds a bool and the
                // negation flips it.
                ugMessaggi.Rows[i].Cells[indiceColonna].Value = !Convert.ToBoolean(ugMessaggi.Rows[i].Cells[indiceColonna].Value);
            }
        }
        private void ConfiguraContextMenuSelezione(ref ContextMenuStrip contextMenu)
        {
            // Clearing first keeps the menu from gaining another set of items each time it opens,
            // and removes the placeholder item added in InitializeComponent.
            contextMenu.Items.Clear();
            // Uses the odd-numbered images of imageList2, whose keys in InitializeComponent name
            // them as page variants.
            contextMenu.Items.Add(StringheFunct.CercaStringa(21025, _datiglob.StringheGlobali, 112, true), imageList2.Images[1], new EventHandler(SelectAll));//Seleziona pagina
            contextMenu.Items.Add(StringheFunct.CercaStringa(21025, _datiglob.StringheGlobali, 113, true), imageList2.Images[3], new EventHandler(DeSelectAll));//Deseleziona pagina
            contextMenu.Items.Add(StringheFunct.CercaStringa(21025, _datiglob.StringheGlobali, 114, true), imageList2.Images[5], new EventHandler(InvertiAll));//Inverti selezione

        }
        private void ugMessaggi_MouseClick(object sender, MouseEventArgs e)
        {
            Point p = new Point();
            // Only right clicks can open the selection menu.
            if (e.Button == MouseButtons.Right)
            {
                // The point is in grid coordinates, which is what Show expects with ugMessaggi as
                // the anchor control.
                p.X = e.X;
                p.Y = e.Y;
                if (isColumnCheckHeaderClick(sender))
                {
                    ConfiguraContextMenuSelezione(ref menuselezione);
                    menuselezione.Show(this.ugMessaggi, p);
                }
            }
        }
        /// <summary>
        /// When the form closes, notes and TTS text are saved into the structure.
        /// </summary>
        private void Velrovel_Riepilogo_Codici_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, so unsaved notes and TTS text reach the structure even when no
            // button was pressed.
            FormToStruct();
        }

        /// <summary>
        /// Column 7 is the preview image; an empty value means no audio has been coded. The
        /// play_message call uses a 0-based message number, and any failure is silently ignored.
        /// </summary>
        private void ugMessaggi_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Convert.ToString of a null cell gives "", while an Image gives its type name, so
            // only rows showing the icon pass; the single & evaluates both tests.
            if (Convert.ToString(e.Cell.Value) != "" & e.Cell.Column.Index == 7)
            {
                this.Cursor = Cursors.Arrow;
                // _Numero1 is turned into a string and then into UInt16 before 1 is subtracted, so
                // message 1 plays slot 0.
                try { play_message(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(Convert.ToUInt16(e.Cell.Row.Cells["_Numero1"].Value.ToString()) - 1), _datiglob.path_msg); }
                catch (Exception) { }
                this.Cursor = Cursors.Default;
            }
        }
        private int DeterminaNumeroSelezionati()
        {
            // Used as the progress maximum by the TTS, clear and restore actions, which advance
            // once per checked row.
            int n = 0;
            foreach (UltraGridRow MyRow in ugMessaggi.Rows)
            {
                if (Convert.ToBoolean(MyRow.Cells[1].Value))
                    n++;
            }
            return n;
        }
        /// <summary>
        /// With the SAPI 4 engine the speech is rendered asynchronously into tts.wav. When the
        /// audio stops, the file is converted into the message buffer for IDMsg, which was saved
        /// when speaking started. As on the SAPI 5 path, the coding type is set to 1 beforehand so
        /// the preview icon shows afterwards.
        /// </summary>
        private void axDirectSS1_AudioStop(int sender, int e)
        {
            _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 1;
            esegui_speech(_ram.MessaggiVocali.buffmsg,Convert.ToInt32(IDMsg-1), _datiglob.path_msg);
            Application.DoEvents();
        }
        /// <summary>
        /// Returns the engine index for a voice name. For SAPI 4 the engines are 1-based and an
        /// unknown name gives 1. For SAPI 5 the tokens are 0-based and an unknown name or any error
        /// gives 0.
        /// </summary>
        private int getIndexVoice(String sVoice, int sapi)
        {
            SpeechLib.ISpeechObjectToken Voice;
            int indice = 0;
            switch (sapi)
            {
                case 1:

                    // SAPI 4 engines are numbered from 1 up to CountEngines and matched by mode
                    // name.
                    for (int i = 1; i <= axDirectSS1.CountEngines; i++)
                    {
                        if (axDirectSS1.ModeName(i) == sVoice)
                            return (i);
                    }
                    indice = 1;
                    break;

                case 2:

                    try
                    {
                        SpeechLib.SpVoice voice = new SpeechLib.SpVoice();
                        // The voice list is fetched again for every loop test and again for the
                        // item itself.
                        for (Int32 i = 0; i < voice.GetVoices("", "").Count; i++)
                        {
                            Voice = voice.GetVoices("", "").Item(i);

                            // Voices are matched on the description returned for locale id 0.
                            if (Voice.GetDescription(0) == sVoice)
                                return (Convert.ToInt32(i));
                        }
                        voice = null;
                        indice = 0;
                    }
                    catch
                    {
                        indice = 0;
                    }
                    break;
            }
            // The full collection runs only on the not-found and error paths, because a match
            // returns from inside the loop.
            GC.Collect();
            return indice;
        }
        private Boolean EseguiSpeakSuFileAppoggio4(UltraGridRow MyRow)
        {
            int indice;
            // The voice index is looked up before the engine count is checked, so it is computed
            // even when no engine exists.
            indice = getIndexVoice(_datiglob.selected_voice_tts, 1);
            if (axDirectSS1.CountEngines > 0)
            {
                try
                {
                    // A row with empty TTS text produces nothing but still counts as success.
                    if (Convert.ToString(MyRow.Cells[6].Value) != "")
                    {
                        // Once FileName is set the engine writes to this file, and every row
                        // reuses the same path.
                        axDirectSS1.FileName = _datiglob.path_msg + "\\tts.wav";
                        // Column 0 is the hidden 1-based number, saved so that AudioStop knows
                        // which slot to fill.
                        IDMsg = Convert.ToInt32(MyRow.Cells[0].Value);
                        // When the saved index exceeds the number of installed engines, the first
                        // engine is used.
                        if (axDirectSS1.CountEngines >= indice)
                            axDirectSS1.Select(indice);
                        else
                            axDirectSS1.Select(1);
                        // Speak returns before the audio ends; the caller waits on Speaking, and
                        // AudioStop does the conversion.
                        axDirectSS1.Speak(Convert.ToString(MyRow.Cells[6].Value));
                    }
                    return true;
                }
                catch (Exception)
                {
                    this.toolStripProgressBar1.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return false;
                }

            }
            else
            {
                this.toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(21025, _datiglob.StringheGlobali, 115, true));
                return false;
            }
        }
        /// <summary>
        /// Maps a grid row's coding type 1 to "2", 2 to "1" and any other value to "0"; when no row
        /// matches it returns "1". It reads a "_Tipo Codifica" column, which CreaRiepilogoMessaggi
        /// does not create.
        /// </summary>
        private string TrovaTipoCodifica(int IDMsg)
        {
            byte i;
            string nVal = "1";
            for (i = 0; i < ugMessaggi.Rows.Count; i++)
            {
                // The parameter IDMsg hides the field of the same name and is compared with the
                // visible 1-based number.
                if (IDMsg == Convert.ToInt32(ugMessaggi.Rows[i].Cells["_Numero1"].Value))
                {
                    switch (Convert.ToInt32(ugMessaggi.Rows[i].Cells["_Tipo Codifica"].Value))
                    {
                        case 1:
                            nVal = "2";
                            break;
                        case 2:
                            nVal = "1";
                            break;
                        default:
                            nVal = "0";
                            break;
                    }
                    return nVal;
                }
            }
            return nVal;
        }
        /// <summary>
        /// The SAPI 5 path speaks synchronously into tts.wav, closes the file, and then converts it
        /// into the message buffer right away. The coding type is set to 1 beforehand so the
        /// preview icon shows afterwards.
        /// </summary>
        private Boolean EseguiSpeakSuFileAppoggio51(UltraGridRow MyRow)
        {
            // The outer try also covers failures while creating the SAPI 5 objects, which return
            // false without a message box.
            try
            {
                int indice;
                indice = getIndexVoice(_datiglob.selected_voice_tts, 2);
                SpeechLib.SpVoice axDirectSS51 = new SpeechLib.SpVoice();
                // With no installed voice the user sees string 115 and the caller stops at this
                // row.
                if (axDirectSS51.GetVoices("", "").Count > 0)
                {
                    try
                    {
                        // As with SAPI 4, empty TTS text leaves the message unchanged and reports
                        // success.
                        if (Convert.ToString(MyRow.Cells[6].Value) != "")
                        {
                            IDMsg = Convert.ToInt32(MyRow.Cells[0].Value);
                            SpeechLib.SpFileStream SpFileStream51 = new SpeechLib.SpFileStream();
                            // SSFMCreateForWrite creates tts.wav anew, replacing whatever the
                            // previous row wrote.
                            SpFileStream51.Open(_datiglob.path_msg + "\\tts.wav", SpeechLib.SpeechStreamFileMode.SSFMCreateForWrite, false);
                            // Routing output to the file stream means nothing is played on the
                            // speakers.
                            axDirectSS51.AudioOutputStream = SpFileStream51;
                            // The check uses >= with a 0-based index, so an index equal to Count
                            // still reaches Item(indice).
                            if (axDirectSS51.GetVoices("", "").Count >= indice)
                                axDirectSS51.Voice = axDirectSS51.GetVoices("", "").Item(indice);
                            else
                                axDirectSS51.Voice = axDirectSS51.GetVoices("", "").Item(0);

                            // SVSFDefault speaks synchronously, so the file is complete when Speak
                            // returns.
                            axDirectSS51.Speak(Convert.ToString(MyRow.Cells[6].Value), SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault);

                            // Closing before esegui_speech makes the native call read a finished
                            // file.
                            SpFileStream51.Close();
                            _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 1;
                            esegui_speech(_ram.MessaggiVocali.buffmsg, IDMsg - 1, _datiglob.path_msg);
                            Application.DoEvents();
                        }
                        return true;
                    }
                    catch (Exception)
                    {
                        this.toolStripProgressBar1.Visible = false;
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        return false;
                    }
                }
                else
                {
                    this.toolStripProgressBar1.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(21025, _datiglob.StringheGlobali, 115, true));
                    return false;
                }
            }
            catch
            {
                this.toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return false;
            }
        }

        /// <summary>
        /// Runs TTS for each checked row. If one row fails, the loop stops there and the rows
        /// already processed keep their new audio.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            bool continua = false;
            // The main form and the toolbar stay disabled until the loop ends or the first
            // failure.
            AbilitaDisabilitaOperazioni(1);
            this.Cursor = Cursors.WaitCursor;
            // StructToForm at the end rebuilds rows from the structure, so without this save any
            // note or TTS text typed since the last save would be lost; the helpers themselves
            // read the text straight from column 6.
            FormToStruct();
            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = DeterminaNumeroSelezionati();
            this.toolStripProgressBar1.Value = 0;

            foreach (UltraGridRow MyRow in ugMessaggi.Rows)
            {
                if (Convert.ToBoolean(MyRow.Cells[1].Value))
                {
                    try
                    {
                        // selected_voice_sapi 1 picks SAPI 4 and 2 picks SAPI 5; any other value
                        // falls back to SAPI 4.
                        switch (_datiglob.selected_voice_sapi)
                        {
                            case 1:
                                continua = EseguiSpeakSuFileAppoggio4(MyRow);
                                break;
                            case 2:
                                continua = EseguiSpeakSuFileAppoggio51(MyRow);
                                break;
                            default:
                                continua = EseguiSpeakSuFileAppoggio4(MyRow);
                                break;
                        }
                        // The helpers have already restored the UI before returning false.
                        if (!continua) { return; }
                    }
                    catch (Exception)
                    {
                        this.toolStripProgressBar1.Visible = false;
                        AbilitaDisabilitaOperazioni(0);
                        this.Cursor = Cursors.Default;
                        System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(21025, _datiglob.StringheGlobali, 116, true));
                        return;
                    }
                    // With SAPI 4 this waits for the asynchronous speech to end before the next
                    // row, because all rows share one tts.wav file. With SAPI 5, Speak has already
                    // finished by this point.
                    while (axDirectSS1.Speaking == 1)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Counts only checked rows, matching the maximum set from
                    // DeterminaNumeroSelezionati.
                    this.toolStripProgressBar1.Value += 1;
                }
            }
            this.toolStripProgressBar1.Visible = false;
            AbilitaDisabilitaOperazioni(0);
            this.Cursor = Cursors.Default;
            // Rebuilding shows the new durations and icons and clears all check marks.
            StructToForm(_pagina);

        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Opens the TTS settings dialog modally with the shared data and customer record; the
            // grid is not refreshed afterwards.
            Centrale5.TTSSettings frmVoicesSet = new Centrale5.TTSSettings(_datiglob,_Cliente);
            frmVoicesSet.ShowDialog();
        }



        /// <summary>
        /// Clears the checked free messages in the buffer. Afterwards every message gets coding
        /// type 1, so all rows show the preview icon.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // Nothing changes unless the user confirms with OK.
            DialogResult risposta = MessageBox.Show(StringheFunct.CercaStringa(21025, _datiglob.StringheGlobali, 117, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (risposta == DialogResult.OK)
            {
                this.Cursor = Cursors.Arrow;
                // The caller's progress bar is used here, counting checked rows only.
                this._pb.Visible = true;
                this._pb.Minimum = 0;
                this._pb.Maximum = DeterminaNumeroSelezionati();
                this._pb.Value = 0;
                this._pb.Refresh();
                foreach (UltraGridRow MyRow in ugMessaggi.Rows)
                {
                    if (Convert.ToBoolean(MyRow.Cells[1].Value))
                    {
                            // The slot is the grid number minus 1, so checked row 5 clears slot 4.
                            clean_selected_messages(_ram.MessaggiVocali.buffmsg, Convert.ToInt32(MyRow.Cells[2].Value)-1);
                            this._pb.Value += 1;
                            this._pb.Refresh();
                    }
                }
                this.Cursor = Cursors.Default;
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++) 
                    _ram.MessaggiVocali.messaggi[i].TipoCodifica = 1;
                this._pb.Visible = false;
                // The rebuild reads durations from the cleared buffer and drops every check mark.
                StructToForm(_pagina);

            }

        }

        /// <summary>
        /// Restores the selected messages from the default message file for the current language.
        /// It rewrites only the header and the audio range of each checked row and leaves other
        /// messages in the buffer untouched.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {

            // Zero-filled, so any bytes the file does not supply stay 0.
            byte[] bufferNew = new byte[general.SIZE_DATA_FLASH];
            int indice = 0;

            DialogResult risposta = MessageBox.Show(StringheFunct.CercaStringa(21025, _datiglob.StringheGlobali, 118, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (risposta == DialogResult.OK)
            {
                // The main form and the toolbar stay disabled until one of the two branches below
                // re-enables them.
                AbilitaDisabilitaOperazioni(1);

                string NomeFile = "";
                // The default file depends on the current language and on the first three
                // characters of the firmware revision. Only "1.0" and "2.0" pick a file; any other
                // revision leaves NomeFile empty, and then the File.Exists check below decides
                // whether anything is restored.
                switch (_datiglob.LinguaCorrente.ToUpper())
                {
                    case "DEUTSCH":
                        // Firmware must have at least three characters, or Substring throws before
                        // any file is chosen.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                NomeFile = "\\messaggi_SLP_DE.dat";
                                break;
                        }
                        break;
                    case "ITALIANO":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                NomeFile = "\\messaggi_SLP_IT.dat";
                                break;
                        }
                        break;
                    case "ENGLISH":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                NomeFile = "\\messaggi_SLP_EN.dat";
                                break;
                        }
                        break;
                    case "ESPANOL":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                NomeFile = "\\messaggi_SLP_ESP.dat";
                                break;
                        }
                        break;
                    case "PORTUGUES":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                NomeFile = "\\messaggi_SLP_POR.dat";
                                break;

                        }
                        break;
                    case "NEDERLANDS":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                NomeFile = "\\messaggi_SLP_OLA.dat";
                                break;
                        }
                        break;
                    case "FRANCAIS":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                NomeFile = "\\messaggi_SLP_FR.dat";
                                break;
                        }
                        break;
                    case "HRVATSKI":
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                NomeFile = "\\messaggi_SLP_CRO.dat";
                                break;
                        }
                        break;
                    // Any language not listed falls back to the Italian file.
                    default:
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                                NomeFile = "\\messaggi_SLP_IT.dat";
                                break;
                        }
                        break;
                }

                // When the file does not exist, nothing is restored and
                // AbilitaDisabilitaOperazioni(0) enables the toolbar and main form again.
                if (System.IO.File.Exists(_datiglob.path_msg + NomeFile))
                {
                    // The file is opened read-only and read one byte at a time into bufferNew, at
                    // most SIZE_DATA_FLASH bytes.
                    FileStream fileToOpen = new FileStream(_datiglob.path_msg + NomeFile, FileMode.Open, FileAccess.Read);

                    if (fileToOpen != null)
                    {
                        // ReadByte returns -1 at end of file and Convert.ToByte(-1) throws, so a
                        // file shorter than SIZE_DATA_FLASH leaves the rest of bufferNew at zero;
                        // the catch re-enables the UI but the loop keeps going.
                        for (int i = 0; i < general.SIZE_DATA_FLASH; i++)
                        {
                            try
                            {
                                bufferNew[i] = Convert.ToByte(fileToOpen.ReadByte());
                            }
                            catch
                            {
                                AbilitaDisabilitaOperazioni(0);
                                this.Cursor = Cursors.Default;
                            }
                        }
                        fileToOpen.Close();
                    }
                    // The caller's progress bar tracks checked rows only.
                    this.Cursor = Cursors.Arrow;
                    this._pb.Visible = true;
                    this._pb.Minimum = 0;
                    this._pb.Maximum = DeterminaNumeroSelezionati();
                    this._pb.Value = 0;
                    this._pb.Refresh();
                    foreach (UltraGridRow MyRow in ugMessaggi.Rows)
                    {
                        if (Convert.ToBoolean(MyRow.Cells[1].Value))
                        {
                            // The grid number minus 1 gives the slot; for slot 3 the header starts
                            // at 3 * SIZE_DATAMESS.
                            indice = Convert.ToInt32(MyRow.Cells[2].Value)-1;
                            // Each message owns a header of general.SIZE_DATAMESS bytes at indice
                            // * SIZE_DATAMESS; only the first ten bytes are taken from the default
                            // file: two offsets of four bytes and a two-byte coding type.
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 0] = bufferNew[indice * general.SIZE_DATAMESS + 0];
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 1] = bufferNew[indice * general.SIZE_DATAMESS + 1];
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 2] = bufferNew[indice * general.SIZE_DATAMESS + 2];
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 3] = bufferNew[indice * general.SIZE_DATAMESS + 3];
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 4] = bufferNew[indice * general.SIZE_DATAMESS + 4];
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 5] = bufferNew[indice * general.SIZE_DATAMESS + 5];
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 6] = bufferNew[indice * general.SIZE_DATAMESS + 6];
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 7] = bufferNew[indice * general.SIZE_DATAMESS + 7];
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 8] = bufferNew[indice * general.SIZE_DATAMESS + 8];
                            _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 9] = bufferNew[indice * general.SIZE_DATAMESS + 9];
                            // Bytes 0..3 of a message's header are read little-endian as its start
                            // offset and bytes 4..7 as its end offset, e.g. bytes 10 27 00 00 give
                            // 0x10 + 0x27*256 = 10000. Only the range [z, zz) of the audio data is
                            // copied from the default file, so the other messages in the buffer
                            // keep their current audio.
                            int z = _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 0] + _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 3] * 16777216;
                            int zz = _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 7] * 16777216;
                            // If the file holds an end offset not greater than the start offset,
                            // this loop copies nothing and only the header is restored.
                            for (int hh = z; hh < zz; hh++)
                                _ram.MessaggiVocali.buffmsg[hh] = bufferNew[hh];
                            // Header bytes 8 and 9 form the coding type, low byte first.
                            // Convert.ToByte throws when their value exceeds 255, so only values
                            // up to 255 are accepted here.
                            _ram.MessaggiVocali.messaggi[indice].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 8] + _ram.MessaggiVocali.buffmsg[indice * general.SIZE_DATAMESS + 9] * 256);//TIPO CODIFICA

                            // Advances once per restored message, matching the checked-row
                            // maximum.
                            this._pb.Value += 1;
                            this._pb.Refresh();
                        }
                    }
                    this.Cursor = Cursors.Default;
                    this._pb.Visible = false;
                    // Re-enabled before the rebuild, so StructToForm runs with the main form
                    // already usable.
                    AbilitaDisabilitaOperazioni(0);
                    // The rebuild shows the restored durations and icons and clears every check
                    // mark.
                    StructToForm(_pagina);
                }
                else
                {
                    AbilitaDisabilitaOperazioni(0);
                }
            }
        }

        /// <summary>
        /// The components container owns the image lists and context menus created with it; the
        /// grid, toolbar and panel are released through the form's Controls by the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with the read, write, TTS, voice-settings, clear and restore buttons
        /// and its progress bar, the grid bound to udMessaggi inside an auto-scrolling panel, two
        /// hidden picture boxes and two context menus, and wires every event handler of this form,
        /// including the SAPI 4 control's AudioStop. imageList1 holds the single sound icon at
        /// position 0 that StructToForm uses for the preview, and menuselezione gets its items
        /// rebuilt before every show.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // the SAPI 4 speech control, which tells when its audio file is written: the message is made from it then
            this.axDirectSS1 = new ACTIVEVOICEPROJECTLib.DirectSS();
            this.axDirectSS1.AudioStop += new ACTIVEVOICEPROJECTLib._DirectSSEvents_AudioStopEventHandler(this.axDirectSS1_AudioStop);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Riepilogo_Messaggi));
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
            this.udMessaggi = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ugMessaggi = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.udMessaggi)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugMessaggi)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Sound.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator1,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(737, 25);
            this.toolStrip1.TabIndex = 52;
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
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // ugMessaggi
            // 
            this.ugMessaggi.DataSource = this.udMessaggi;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugMessaggi.DisplayLayout.Appearance = appearance1;
            this.ugMessaggi.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMessaggi.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMessaggi.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMessaggi.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugMessaggi.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMessaggi.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugMessaggi.DisplayLayout.MaxColScrollRegions = 1;
            this.ugMessaggi.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugMessaggi.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugMessaggi.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugMessaggi.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugMessaggi.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugMessaggi.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugMessaggi.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMessaggi.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugMessaggi.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugMessaggi.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugMessaggi.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugMessaggi.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMessaggi.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugMessaggi.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugMessaggi.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugMessaggi.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugMessaggi.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugMessaggi.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugMessaggi.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugMessaggi.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugMessaggi.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMessaggi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugMessaggi.Location = new System.Drawing.Point(0, 0);
            this.ugMessaggi.Name = "ugMessaggi";
            this.ugMessaggi.Size = new System.Drawing.Size(737, 621);
            this.ugMessaggi.TabIndex = 57;
            this.ugMessaggi.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugMessaggi.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugMessaggi_AfterCellUpdate);
            this.ugMessaggi.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugMessaggi_DoubleClickCell);
            this.ugMessaggi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugMessaggi_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ugMessaggi);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 621);
            this.panel1.TabIndex = 58;
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // Velrovel_Riepilogo_Messaggi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 646);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Velrovel_Riepilogo_Messaggi";
            this.Text = "_Messaggi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Velrovel_Riepilogo_Codici_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.udMessaggi)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugMessaggi)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
