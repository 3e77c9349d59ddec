/*
 * Lets the user edit alarm-panel events on the form, move them to and from the panel over a serial
 * link, and listen to the voice messages tied to an event. The read and write handlers open a Comm
 * connection and give up unless the firmware revision check succeeds. They then move each event in
 * _EVENTO, and for a single programmable event they chain further transfers where each runs only
 * if the previous one returned true. PlayOutMsg fills BufferMessaggiPlay with message numbers,
 * using -1 for empty slots, and starts timerPLAYOUT. Each tick plays and clears the first pending
 * entry, then re-arms the timer for that message's length. The macro handlers refill dependent
 * parameter combos from descriptions held in _ram.
 */
namespace Centrale7
{
	using System;
	using System.Windows.Forms;
	using System.Media;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinChart;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinMaskedEdit;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Shared;
	using Infragistics.Win.UltraWinDataSource;
	using Infragistics.Win;
	using FirebirdSql.Data.FirebirdClient;
	using Infragistics.Win.Misc;
	using myLib;
    using System.Resources;

	public partial class Living_eventi4 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Always refreshes the type messages first, then, only when checked, preselects message B
		/// as start message - 1 + offset of the event in its range + ts + 1. For example, a start
		/// of 10, min 200, event 202 and ts 0 give 9 + 2 + 0 + 1 = 12. On Modello 0 or 3 with an
		/// offset of 6, ts adds 5, giving msg + 6 + 5 + 1.
		/// </summary>
		private void checkBox21_CheckedChanged(object sender, System.EventArgs e)
		{
			byte res = 0, p = 0, ts=0;
			short max = 0, min = 0;
			GestisciMessaggiTipo();

			if (checkBox21.Checked)
			{
				try
				{			
					// Only min is used here, as the base for the event's offset within its detail
					// range.
					DeterminaLUBound(_Dettaglio[0],ref min, ref max);
					
					// The extra 5 applies only to Modello 0 or 3 and only past the fifth slot of
					// the range, where offset - 4 must be greater than 0.
					if( ( (_Cliente.Modello == 0 || _Cliente.Modello == 3) && _EVENTO[0] - min > 4) ) 
						ts = 5;
					else
						ts = 0;
					// Convert.ToByte throws OverflowException when the start message minus 1 is
					// below 0 or above 255, or when the combo value is not convertible, and the
					// catch then yields 0.
					byte msg = System.Convert.ToByte(general.MessaggioPartenza((int)System.Convert.ToByte(ultraComboEditor3.Value), ref res, _Cliente.Firmware) - 1);
					p = System.Convert.ToByte (msg + (_EVENTO[0] - min) + ts + 1);
				}
				catch
				{
					// Any failure in the lookup or the arithmetic leaves message B set to 0 rather
					// than keeping its previous value.
					p = 0;
				}
				ultraComboEditor4.Value = p;
			}
		}
		/// <summary>
		/// Every change of the type combo re-runs GestisciMessaggiB, so message B choices follow
		/// the selected type.
		/// </summary>
		private void ultraComboEditor3_ValueChanged(object sender, System.EventArgs e)
		{			
			GestisciMessaggiB();
		}
		#region funzioni impedimento inserimento valori errati nei textbox relativi a comparazioni su bit
		/// <summary>
		/// Characters outside 0-9, A-F, a-f and backspace are not rejected but replaced by '0', so
		/// typing 'G' inserts a '0'; the two handlers below apply the same filter to their editors.
		/// </summary>
		private void ultraTextEditor1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'F')|| (e.KeyChar >= 'a' && e.KeyChar <= 'f') || e.KeyChar == 0x08))//(ALT+8066) 0..9 + A..F + backspace
				e.KeyChar = '0';

		}
		private void ultraTextEditor2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'F')|| (e.KeyChar >= 'a' && e.KeyChar <= 'f') || e.KeyChar == 0x08))//(ALT+8066) 0..9 + A..F + backspace
				e.KeyChar = '0';
		}
		private void ultraTextEditor3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'F')|| (e.KeyChar >= 'a' && e.KeyChar <= 'f') || e.KeyChar == 0x08))//(ALT+8066) 0..9 + A..F + backspace
				e.KeyChar = '0';
		}
		#endregion

		/// <summary>
		/// Returns the offset i in [0, MAX_NUM_PROGRAMMABILE) with min + i equal to _EVENTO[0], or
		/// 0xFF when the event lies outside the range. For example, min 200 and event 203 give 3.
		/// Callers skip the programmable-specific transfers on 0xFF.
		/// </summary>
		private byte DeterminaProgrammabile()
		{
			byte valore = 0xFF;
			byte i=0;
			short max=0,min=0;
			int controllo;

			for (i=0;i<general.MAX_NUM_PROGRAMMABILE;i++)
			{
				DeterminaLUBound(_Dettaglio[0],ref min, ref max);
				controllo = min + i ;
				if (controllo == _EVENTO[0]) 
				{
					valore = (byte)i;
				}
			}
			return valore;
		}
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			// The connection is created before the try, so the ChiudiConnessione after the catch
			// runs on both the normal and the exception path.
			Comm serialPort = new Comm(_ram,_DatiGlobali,ref _Cliente,(byte)0,true) ;
			this.Cursor = Cursors.WaitCursor;
			try
			{		
				// Operations are disabled with 1 for the whole transfer, and every exit path below
				// re-enables them with 0.
				AbilitaDisabilitaOperazioni((byte)1);
				
				// The form contents are copied into the structure for each of the _nDev events
				// before anything is sent, so the panel receives the current edits.
				if (_nDev > 1)
				{
					for (byte i=0; i < _nDev; i++)
						formTostruct(_EVENTO[i]);
				}
				else
				{
					formTostruct(_EVENTO[0]);
				}
				//NUOVO EEPROM * Se non trova la card semplice...
				if (!(serialPort.LeggiRevisioneFirmware(_Cliente.Firmware,ref _Cliente,_ram.Centrale.CodiceInstallatore,ref _myForm._ActiveTab))) 
				{
					// When the firmware revision cannot be read, the handler restores the cursor,
					// closes the connection and re-enables operations itself, and returns before
					// any write.
					this.Cursor = Cursors.Default;
					serialPort.ChiudiConnessione();
					AbilitaDisabilitaOperazioni((byte)0);
					return;
				}

                // With several events, nothing is written unless the user confirms string 9198
                // with Yes. The loop ignores each ScriviEventi result, and the programmable extras
                // are only sent in the single-event branch.
                if(_nDev > 1)
                {
                    if (MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (byte i = 0; i < _nDev; i++)
                        {
                            serialPort.ScriviEventi(ref _ram, _EVENTO[i], ref toolStripProgressBar1);
                        }
                    }
                }
                else
                {
                    //Se abbiamo impostato a true siamo nel caso di evento singolo..
                    if (serialPort.ScriviEventi(ref _ram, _EVENTO[0], ref toolStripProgressBar1))
                    {
                        //Verifichiamo se stiamo impostando un programmabile.. nel caso scriviamo anche le descrizioni dei programmabili
                        if (_Dettaglio[0] == general.IDX_PROGRAMMABILE)
                        {
                            // 0xFF marks "not a programmable slot"; the chained writes of
                            // programmable events, timers, descriptions and counters stop at the
                            // first call that returns false.
                            byte index = 0xFF;
                            index = DeterminaProgrammabile();
                            if (index != 0xFF)
                            {
                                if (serialPort.ScriviEventiProgrammabili(ref _ram, index, ref toolStripProgressBar1))
                                    if (serialPort.ScriviTemporizzatori(ref _ram, ref toolStripProgressBar1))
                                        if (serialPort.ScriviDescrizioniEvProg(ref _ram, index, ref toolStripProgressBar1))
                                            serialPort.ScriviContatori(ref _ram, ref toolStripProgressBar1);
                            }
                        }
                    }
                }

				// These steps run only when no exception occurred; ResetBus in particular is
				// skipped on the exception path.
				AbilitaDisabilitaOperazioni((byte)0);
				this.Cursor = Cursors.Default;
				
				serialPort.ResetBus();

			}
			catch(Exception x)
			{
				// On failure the UI is restored and the exception text is shown, then the
				// connection is closed after the catch.
				AbilitaDisabilitaOperazioni((byte)0);
				this.Cursor = Cursors.Default;
				MessageBox.Show(x.Message);
			}
			serialPort.ChiudiConnessione();
		}
		
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{		
			// Same connection setup as the write handler, but data flows from the panel into _ram
			// and then onto the form.
			Comm serialPort = new Comm(_ram,_DatiGlobali,ref _Cliente,(byte)0,true) ;
			this.Cursor = Cursors.WaitCursor;
			try
			{	
				AbilitaDisabilitaOperazioni((byte)1);
				//NUOVO EEPROM * Se non trova la card semplice...
				if(!(serialPort.LeggiRevisioneFirmware(_Cliente.Firmware,ref _Cliente,_ram.Centrale.CodiceInstallatore,ref _myForm._ActiveTab))) 
				{
					// A failed firmware revision check aborts the read, closing and restoring the
					// UI before returning.
					serialPort.ChiudiConnessione();
					AbilitaDisabilitaOperazioni((byte)0);
					this.Cursor = Cursors.Default;
					return;
				}
				if (_nDev > 1)
				{
					// With several events, each LeggiEventi result is ignored, and the
					// programmable extras are fetched only in the single-event branch.
					for (byte i=0; i < _nDev; i++)
						serialPort.LeggiEventi(ref _ram,_EVENTO[i],ref toolStripProgressBar1);
				}
				else
				{
					//Se abbiamo impostato a true siamo nel caso di evento singolo..
					if (serialPort.LeggiEventi(ref _ram,_EVENTO[0],ref toolStripProgressBar1))
					{
						//Verifichiamo se stiamo impostando un programmabile..
						if (_Dettaglio[0] == general.IDX_PROGRAMMABILE)
						{
							// The offset from DeterminaProgrammabile picks which programmable
							// event and description to read; 0xFF skips the chain, whose steps
							// each require the previous read to succeed.
							byte index = 0xFF;
							index = DeterminaProgrammabile();
							if (index != 0xFF)
							{
								if (serialPort.LeggiEventiProgrammabili(ref _ram,index,ref toolStripProgressBar1))
									if (serialPort.LeggiTemporizzatori(ref _ram,ref toolStripProgressBar1))
										if (serialPort.LeggiDescrizioniEvProg(ref _ram,index,ref toolStripProgressBar1))
											serialPort.LeggiContatori(ref _ram,ref toolStripProgressBar1);
							}
						}
					}
				}
				// The form is refreshed from the structure even when LeggiEventi returned false,
				// so it shows whatever _ram currently holds.
				structToForm();
				serialPort.ChiudiConnessione();
				AbilitaDisabilitaOperazioni((byte)0);
				this.Cursor = Cursors.Default;
			}	
			catch(Exception)
				{
					// Exceptions here only restore the UI: no message is shown, and structToForm
					// is not called.
					AbilitaDisabilitaOperazioni((byte)0);
					this.Cursor = Cursors.Default;
				}	
			serialPort.ChiudiConnessione();
		}
		/// <summary>
		/// Plays message NMsg from the voice buffer only when the isLorvivo setting is off or NMsg
		/// is neither 460 nor 465. The message must also be non-empty according to message_is_void.
		/// Any exception is discarded, so the timer tick that called it still re-arms.
		/// </summary>
		private void AscoltaMessaggio(int NMsg)
		{
			Personal.personalSettings param = new Personal.personalSettings();

			try
			{
				if(!param.isLorvivo ||  (NMsg != 460 && NMsg != 465)) //Live473- consentiamo di effettuare l'ascolto anche su centrali 20OUT 10IN, eccetto per i msg 460 465 che tratta i relè integrati che non è possibile configurare
				{
					if (!message_is_void(_ram.MessaggiVocali.buffmsg,general.SIZE_DATA_FLASH,NMsg))
					{
						play_message(_ram.MessaggiVocali.buffmsg,general.SIZE_DATA_FLASH,NMsg,_DatiGlobali.path_msg);
						// Processes pending window messages after playback is started, keeping the
						// form responsive between queued messages.
						Application.DoEvents();
					}
				}
			}
			catch
			{
			
			}
		}
		
		private void btnTest1_Click(object sender, System.EventArgs e)
		{
			// Index 1 selects the automatic event sequence described above PlayOutMsg.
			PlayOutMsg(1);
		}

		private void timerPLAYOUT_Tick(object sender, EventArgs e)
		{
			// 0x7FFF is the "nothing found" value; the queue itself marks free slots with -1.
			short msg2bplay = 0x7FFF;
			int msglen = 0;
			double msgsec = 0;


			// The timer is stopped first, so it cannot fire again while a message is being taken
			// and played; it is restarted only when a message was found.
			timerPLAYOUT.Stop();

			//Prendo il primo messaggio disponibile e lo rimuovo dalla lista, poi attendiamo un tempo di risposta necessario (sec)
			for (int i = 0; i < BufferMessaggiPlay.Length; i++)
			{
				// Scanning from index 0 takes the entries in the order PlayOutMsg queued them, and
				// clearing the slot to -1 ensures each is played once.
				if (BufferMessaggiPlay[i] != -1)
				{
					msg2bplay = BufferMessaggiPlay[i];
					BufferMessaggiPlay[i] = -1;
					break;
				}
			}
			
			// An empty queue leaves the timer stopped, which ends the playback sequence.
			if (msg2bplay != 0x7FFF)
			{				
				//Carico dimensioni messaggio
				msglen = load_message_features(_ram.MessaggiVocali.buffmsg,
				general.SIZE_DATA_FLASH, 
				System.Convert.ToInt32(msg2bplay));

				// The length is divided by 10 to get seconds, so a length of 25 gives 2.5 s.
				msgsec = System.Convert.ToDouble(msglen) / 10;
								
				//Playout msg
				AscoltaMessaggio(msg2bplay);

				// The next tick waits 500 ms plus the message duration; a length of 25 gives 500 +
				// 2500 = 3000 ms.
				timerPLAYOUT.Interval = 500 + System.Convert.ToInt32(msgsec * 1000);
	            timerPLAYOUT.Start();			
			}
		}

        /// <summary>
        /// Closing combo 3, 2 or 4, or clicking checkBox21 or checkBox29, redraws the schema panel
        /// so it matches the new choices.
        /// </summary>
        private void ultraComboEditor3_AfterCloseUp(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

        private void ultraComboEditor2_AfterCloseUp(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

        private void ultraComboEditor4_AfterCloseUp(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

        private void checkBox21_Click(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

		private void checkBox29_Click(object sender, EventArgs e)
		{
			AggiornaPannelloSchema();
		}

		//'Indice indica il tipo di messaggio da riprodurre
		//'Indice = 1 Messaggi Automatici Evento
		//'Indice = 2 Messaggi Automatici Ripristino
		//'Indice = 3 Messaggi Manuali Evento
		//'Indice = 4 Messaggi Manuali Ripristino
		private void PlayOutMsg(int Index)
		{
			// nmsg is the next free queue slot, advanced after each part is queued. Parts are
			// therefore queued in a fixed order: restore prefix, type, message A, message B,
			// index.
			int nmsg = 0;
			System.Windows.Forms.PictureBox pbRipristinoPre = null;
			System.Windows.Forms.PictureBox pbTipo = null;
			System.Windows.Forms.PictureBox pbMsgA = null;
			System.Windows.Forms.PictureBox pbMsgB = null;
			System.Windows.Forms.PictureBox pbIndice = null;

			//'ASCOLTO IN SEQUENZA DEI MESSAGGI SETTATI
			switch (Index)
			{
				// Each case finds its picture boxes by name directly in tableLayoutPanel1, without
				// searching children. Find(...)[0] throws when a name is missing. Boxes left null
				// are skipped: case 1 has no restore prefix, case 3 no message A, and case 4
				// neither type nor restore.
				case 1:
					//'Messaggi Automatici Evento
					pbTipo = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbAutEvTipo", false)[0]);
					pbMsgA = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbAutEvMA", false)[0]);
					pbMsgB = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbAutEvMB", false)[0]);
					pbIndice = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbAutEvIND", false)[0]);
					break;
				case 2:
					//'Messaggi Automatici Ripristino
					pbRipristinoPre = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbAutRipRip", false)[0]);
					pbTipo = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbAutRipTipo", false)[0]);
					pbMsgA = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbAutRipMA", false)[0]);
					pbMsgB = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbAutRipMB", false)[0]);
					pbIndice = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbAutRipIND", false)[0]);
					break;
				case 3:
					//'Messaggi Manuali Evento
					pbTipo = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbManEvTipo", false)[0]);
					pbMsgB = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbManEvMB", false)[0]);
					pbIndice = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbManEvIND", false)[0]);
					break;
				case 4:
					//'Messaggi Manuali Ripristino
					pbMsgA = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbManRipMA", false)[0]);
					pbMsgB = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbManRipMB", false)[0]);
					pbIndice = (System.Windows.Forms.PictureBox)(tableLayoutPanel1.Controls.Find("pbManRipIND", false)[0]);
					break;
			}

			// Clearing the whole buffer to -1 discards anything still pending from an earlier
			// sequence. If Index is outside 1-4, nothing is queued and the first tick simply stops
			// the timer.
			for (int i = 0; i < BufferMessaggiPlay.Length; i++)
				BufferMessaggiPlay[i] = -1;

			if (!(pbRipristinoPre == null) )
            {
				// A part is played only when its picture box Tag converts to 1; a null Tag
				// converts to 0 and excludes it.
				if (System.Convert.ToInt32(pbRipristinoPre.Tag) == 1)
                {
					// The first three characters of the firmware string select a fixed message
					// number. Every value other than "1.0" gets the same number, and Substring
					// throws if the string is shorter than three characters.
					switch ( _Cliente.Firmware.Substring(0,3))
					{
						case "1.0":
							BufferMessaggiPlay[nmsg] = 96;
							break;
						case "2.0":
						case "2.1":
						case "3.0":
						case "4.0":
							BufferMessaggiPlay[nmsg] = 240;
							break;
						case "5.0":
						case "5.1":
						case "6.0":
							BufferMessaggiPlay[nmsg] = 240;
							break;
						default:
							BufferMessaggiPlay[nmsg] = 240;
							break;
					}					
					nmsg++;					
				}
            }
            if(!(pbTipo == null))
            {
				if (System.Convert.ToInt32(pbTipo.Tag) == 1)
                {
					// With checkBox21 checked on "1.0", the slot is combo 3 +
					// MessaggioPartenza('E') - 2, and other listed firmware use combo 3 - 1. An
					// unlisted firmware leaves the slot at -1, yet nmsg still advances, and the
					// tick skips that slot.
					if (checkBox21.Checked)
						switch (_Cliente.Firmware.Substring(0,3))
						{
							case "1.0":  //'Living416
								BufferMessaggiPlay[nmsg] = System.Convert.ToInt16(System.Convert.ToInt16(ultraComboEditor3.Value) + general.MessaggioPartenza('E', _Cliente.Firmware) - 1 - 1);
								break;
							case "2.0":
							case "2.1":
							case "3.0":
							case "4.0":
							case "5.0":    //'Living448E
							case "5.1":
							case "6.0":
								BufferMessaggiPlay[nmsg] = System.Convert.ToInt16(System.Convert.ToInt16(ultraComboEditor3.Value) - 1);
								break;
						}
					else
						BufferMessaggiPlay[nmsg] = System.Convert.ToInt16(System.Convert.ToInt16(ultraComboEditor3.Value) - 1);
					nmsg++;
				}
			}
			if (!(pbMsgA == null))
            {
				if (System.Convert.ToInt32(pbMsgA.Tag) == 1)
                {
					// Combo values are 1-based, so 1 is subtracted to get the message number for
					// message A, and likewise for message B below.
					BufferMessaggiPlay[nmsg] = System.Convert.ToInt16(System.Convert.ToInt16(ultraComboEditor2.Value) - 1);
					nmsg++;
				}
			}
			if (!(pbMsgB == null))
            {
				if (System.Convert.ToInt32(pbMsgB.Tag) == 1)
                {
					BufferMessaggiPlay[nmsg] = System.Convert.ToInt16(System.Convert.ToInt16(ultraComboEditor4.Value) - 1);
					nmsg++;
      			}
			}
			if (!(pbIndice == null) )
            {
				if (System.Convert.ToInt32(pbIndice.Tag) == 1)
                {
					// The index message number depends on firmware in the same way as the restore
					// prefix: "1.0" gets its own value, and every other string, listed or not,
					// gets the shared one.
					switch ( _Cliente.Firmware.Substring(0,3) )
					{
						case "1.0":
							BufferMessaggiPlay[nmsg] = 99;
							break;
						case "2.0":
						case "2.1":
						case "3.0":
						case "4.0":
						case "5.0":
						case "5.1":
						case "6.0":
							BufferMessaggiPlay[nmsg] = 243;
							break;
						default:
							BufferMessaggiPlay[nmsg] = 243;
							break;
					}					
					nmsg++;
				}
			}

			// The first tick comes after 500 ms, and later intervals are set by timerPLAYOUT_Tick
			// from each message's length.
			timerPLAYOUT.Interval = 500;
			timerPLAYOUT.Start();
		}

		private void btnTest2_Click(object sender, EventArgs e)
		{
			PlayOutMsg(2);
		}

		private void btnTest3_Click(object sender, EventArgs e)
		{
			PlayOutMsg(3);
		}

		private void btnTest4_Click(object sender, EventArgs e)
		{
			PlayOutMsg(4);
		}						 
		//Stampe

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// The form is copied into the structure first, so the printout includes edits not yet
			// written to the panel.
			formTostruct(_EVENTO[0]);
			Living_Stampe frmStampaEventi = new Living_Stampe(_ram,_DatiGlobali,(byte)8,_Dettaglio[0],_Cliente);
			frmStampaEventi.ShowDialog();
		}

		private void btnEvprog_Click(object sender, EventArgs e)
		{
			// _indice becomes the event's offset inside the programmable-event block: the event
			// number minus the total size of every range that precedes that block.
			byte _indice = 0;
			// The listed firmware strings sum MAX_NUM_PARTIZIONI thirteen times in the middle
			// group, while the other branch sums it fourteen times. Convert.ToByte throws when the
			// difference falls outside 0-255.
			if (_Cliente.Firmware.Substring(0,3) == "1.0" || _Cliente.Firmware.Substring(0,3) == "2.0" || _Cliente.Firmware.Substring(0,3) == "2.1" || _Cliente.Firmware.Substring(0,3) == "3.0" || _Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1")
				_indice = System.Convert.ToByte(_EVENTO[0] - System.Convert.ToInt16(general.MAX_NUM_ZONE + 
																					general.MAX_NUM_ZONE_DOUBLING + 
																					general.MAX_NUM_ZONE +
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  + 
																					general.MAX_NUM_PARTIZIONI  + 
																					general.MAX_NUM_ZONE +
																					general.MAX_NUM_ZONE_DOUBLING + 
																					general.MAX_NUM_ZONE + 
																					general.MAX_NUM_ZONE_DOUBLING  +
																					general.MAX_NUM_PARTIZIONI  + 
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  + 
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_PARTIZIONI  + 
																					general.MAX_NUM_PARTIZIONI  +
																					general.MAX_NUM_CODICI + 
																					general.MAX_NUM_CHIAVI + 
																					general.MAX_NUM_TASTIERE + 
																					general.MAX_NUM_PROXI + 
																					general.MAX_NUM_PARTIZIONI  + 
																					general.MAX_NUM_PARTIZIONI  + 
																					general.MAX_NUM_TELEFONO +
																					general.MAX_NUM_TIMERS +
																					general.MAX_NUM_TASTIERE +
																					general.MAX_NUM_MODI_INS));
			else
				_indice = System.Convert.ToByte(_EVENTO[0] - System.Convert.ToInt16(general.MAX_NUM_ZONE + 
																				general.MAX_NUM_ZONE_DOUBLING + 
																				general.MAX_NUM_ZONE +
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  + 
																				general.MAX_NUM_PARTIZIONI  + 
																				general.MAX_NUM_ZONE +
																				general.MAX_NUM_ZONE_DOUBLING + 
																				general.MAX_NUM_ZONE + 
																				general.MAX_NUM_ZONE_DOUBLING  +
																				general.MAX_NUM_PARTIZIONI  + 
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  + 
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  + 
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_PARTIZIONI  +
																				general.MAX_NUM_CODICI + 
																				general.MAX_NUM_CHIAVI + 
																				general.MAX_NUM_TASTIERE + 
																				general.MAX_NUM_PROXI + 
																				general.MAX_NUM_PARTIZIONI  + 
																				general.MAX_NUM_PARTIZIONI  + 
																				general.MAX_NUM_TELEFONO +
																				general.MAX_NUM_TIMERS +
																				general.MAX_NUM_TASTIERE +
																				general.MAX_NUM_MODI_INS));

			// The programmable-event editor is shown modally with the event, its detail type and
			// the computed offset.
			frmEventoProgrammabile frm = new frmEventoProgrammabile(ref _ram, ref _DatiGlobali, ref _Cliente,ref _pb,_myForm,_EVENTO[0], _Dettaglio[0], _indice);
			frm.ShowDialog();
		}

		private void cbsmsauto_CheckedChanged(object sender, EventArgs e)
		{
			// When the box is checked, the index combo is disabled, and unchecking enables it
			// again.
			if (cbsmsauto.Checked)
			{
				ucIndice.Enabled = false;
			}
			else
				ucIndice.Enabled = true;
		}	
		/// <summary>
		/// Clears the combo and refills it for the macro type. Item values carry the indices a
		/// macro stores, while selected is a list position, not a value. Types 12 and unknown types
		/// add a single "-" item and ignore selected.
		/// </summary>
		private void CaricaComboParametri1Macro(ref UltraComboEditor mycombo, byte TipoMacro, byte selected)
		{
			byte U=0;
			mycombo.Items.Clear();

			switch (TipoMacro)
			{
				case 1:
					// Type 1 lists one item per insertion mode, with the item value equal to the
					// mode index.
					for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
						mycombo.Items.Add(i, _ram.Descrizioni.modins[i].descrizione);
					mycombo.SelectedIndex = selected;
					break;
				case 2:
				case 3:
					// The three fixed outputs are keyed MAX_NUM_ZONE to MAX_NUM_ZONE + 2, placing
					// them above every zone index.
					mycombo.Items.Add((int)general.MAX_NUM_ZONE , _ram.Descrizioni.uscitefisse[0].descrizione.Trim());
					mycombo.Items.Add(general.MAX_NUM_ZONE + 1 , _ram.Descrizioni.uscitefisse[1].descrizione.Trim());
					mycombo.Items.Add(general.MAX_NUM_ZONE + 2 , _ram.Descrizioni.uscitefisse[2].descrizione.Trim());
					for (byte i=0;i<general.MAX_NUM_TERMINALI_FISICI;i++) 
					{
						// On Modello 0 or 3, physical terminals 5-9 are skipped. Unconnected
						// terminals (0xFF) are skipped too, and only logical terminals of type 1
						// or 2 are listed, keyed by physical index.
						if (!((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (i>4 && i <10)))//evitiamo di inserire i T? integrati (area fissa)
						if (_ram.VettoreTerminaliFisici[i] != 0xFF) //Aggiunto se terminale non collegato non carico anche i terminali logici
						{
							if (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1 || _ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2) 
							{
								mycombo.Items.Add(i,_ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim());
							}
						}
					}
					mycombo.SelectedIndex = selected;
					break;
				case 4:
				case 5:
					// Types 4 and 5 list every connected terminal. A terminal of type 3 adds a
					// second entry keyed i + MAX_NUM_TERMINALI_LOGICI, whose description is taken
					// at U + MAX_NUM_TERMINALI_LOGICI.
					for (int i=0;i<general.MAX_NUM_TERMINALI_FISICI;i++) 
					{
						if (_ram.VettoreTerminaliFisici[i] != 0xFF)
						{
							U = _ram.VettoreTerminaliFisici[i];												
							mycombo.Items.Add(i,_ram.Descrizioni.logici[U].descrizione);
							if (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 3)
								mycombo.Items.Add(i+general.MAX_NUM_TERMINALI_LOGICI,_ram.Descrizioni.logici[U+general.MAX_NUM_TERMINALI_LOGICI].descrizione);	
					
						}
					}
					mycombo.SelectedIndex = selected;
					break;
				case 6:
				case 7:
					// Types 6 to 11 list codes, keys or keypads respectively, with the item value
					// equal to the array index.
					for (int i = 0; i < (int)general.MAX_NUM_CODICI; i++)
						mycombo.Items.Add(i, _ram.Descrizioni.codici[i].descrizione);
					mycombo.SelectedIndex = selected;
					break;
				case 8:
				case 9:
					for (int i = 0; i < (int)general.MAX_NUM_CHIAVI; i++)
						mycombo.Items.Add(i, _ram.Descrizioni.chiavi[i].descrizione);
					mycombo.SelectedIndex = selected;
					break;
				case 10:
				case 11:
					for (int i = 0; i < (int)general.MAX_NUM_TASTIERE; i++)
						mycombo.Items.Add(i, _ram.Descrizioni.tastiere[i].descrizione);
					mycombo.SelectedIndex = selected;
					break;
				case 12:
					mycombo.Items.Add(0, "-");
					mycombo.SelectedIndex = 0;
					break;
				case 13:
				case 14:
					// Types 13 and 14 build the same list as types 2 and 3: fixed outputs first,
					// then the filtered terminals.
					mycombo.Items.Add((int)general.MAX_NUM_ZONE , _ram.Descrizioni.uscitefisse[0].descrizione.Trim());
					mycombo.Items.Add(general.MAX_NUM_ZONE + 1 , _ram.Descrizioni.uscitefisse[1].descrizione.Trim());
					mycombo.Items.Add(general.MAX_NUM_ZONE + 2 , _ram.Descrizioni.uscitefisse[2].descrizione.Trim());
					for (byte i=0;i<general.MAX_NUM_TERMINALI_FISICI;i++) 
					{
						if (!((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (i>4 && i <10)))//evitiamo di inserire i T? integrati (area fissa)
						if (_ram.VettoreTerminaliFisici[i] != 0xFF) //Aggiunto se terminale non collegato non carico anche i terminali logici
						{
							if (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1 || _ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2) 
							{
								mycombo.Items.Add(i,_ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim());
							}
						}
					}
					mycombo.SelectedIndex = selected;
					break;
				default:
					mycombo.Items.Add(0, "-");
					mycombo.SelectedIndex = 0;
					break;
			}
		}
		/// <summary>
		/// Questa funzione si occupa di caricare la combo relativa ai parametri da utilizzare nella macro funzione selezionata
		/// </summary>
		private void CaricaComboParametri2Macro(ref UltraComboEditor mycombo, byte MacroTipo, byte MacroParamPre, byte selected)
		{
			// The combo is rebuilt on every call, so the earlier choice is lost and the first item
			// is always selected at the end.
			mycombo.Items.Clear();

			switch (MacroTipo)
			{
				// Only macro type 10 has a second parameter, with five localized choices keyed
				// 0-4; every other type gets a single "-".
				case 10:
					mycombo.Items.Add(0, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 114, true));
					mycombo.Items.Add(1, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 115, true));
					mycombo.Items.Add(2, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 116, true));
					mycombo.Items.Add(3, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 117, true));
					mycombo.Items.Add(4, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 118, true));
					break;
				default:
					mycombo.Items.Add(0, "-");
					break;
			}
			mycombo.SelectedIndex = 0;
		}
		private void cmbMacroFunzioni_ValueChanged(object sender, EventArgs e)
		{
			// Changing the macro type rebuilds the first parameter list and selects its first
			// entry.
			CaricaComboParametri1Macro(ref cmbMacroFunzioniP1, System.Convert.ToByte(cmbMacroFunzioni.Value), 0);
		}
		private void cmbMacroFunzioniP1_ValueChanged(object sender, EventArgs e)
		{
			// The second list is built from the macro type; the current first-parameter value is
			// also converted and passed.
			CaricaComboParametri2Macro(ref cmbMacroFunzioniP2,System.Convert.ToByte(cmbMacroFunzioni.Value),System.Convert.ToByte(cmbMacroFunzioniP1.Value), 0);
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose, while the base form
            // is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
