/*
 * Fills two combo editors with voice-message choices, then builds a panel of picture boxes whose
 * double-click opens a detail dialog for the chosen message. The firmware family in
 * _Cliente.Firmware, taken from its first three characters, picks the list builder and the
 * category table. checkBox21 switches between a grouped list and a full filtered list. In grouped
 * mode the ultraComboEditor4 builders read the value already selected in ultraComboEditor3, so
 * GestisciMessaggiTipo must fill and select that combo first. AggiornaPannelloSchema wires the
 * boxes to CaricaInfoMessaggi, which turns the clicked box into a zero-based message ID, gets its
 * category from DeterminaCategoriaMsg and opens a modal Living_Messaggi.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using myLib;
using StringheFunct = myLib.StringheFunct;

namespace Centrale7
{
	public partial class Living_eventi4 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds ultraComboEditor3 with a leading entry of value 0, followed by entries whose
		/// value is the one-based message number and whose text is that message's Descrizione.
		/// messaggi is indexed from zero, hence the -1 on the lookup and the t+1 on the value.
		/// </summary>
		private void GestisciMessaggiTipo_4()
		{
			ultraComboEditor3.Items.Clear();
			ultraComboEditor3.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
			// With checkBox21 checked, only the MESS_EVENTO messages starting at
			// MessaggioPartenza('E', ...) are offered; otherwise the whole table is offered, minus
			// four excluded ranges.
			if (checkBox21.Checked) {
				// Every event message of the group is listed: t is its position in the group.
				for(int t=0; t<general.MESS_EVENTO; t++) {
					ultraComboEditor3.Items.Add(t + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[t + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
				}
				// The +1 skips the value-0 entry at index 0, so the selected item is the one at
				// position _Dettaglio[0] within the group.
				ultraComboEditor3.SelectedIndex = _Dettaglio[0] + 1;
			} else {
				for(int t=0; t<general.MAX_NUM_MESSAGGI; t++) {
					// The zero-based indices kept are 0–164, 231–239, 265–269, 418, and 477 up to
					// MAX_NUM_MESSAGGI - 1; for example, t = 418 is listed with value 419.
					if (!(((t >= 165) && (t <= 230))
					    || ((t >= 240) && (t <= 264))
					    || ((t >= 270) && (t <= 417))
					    || ((t >= 419) && (t <= 476)))) {
						ultraComboEditor3.Items.Add(t+1, _ram.MessaggiVocali.messaggi[t].Descrizione);	
					}
				}
				ultraComboEditor3.SelectedIndex = 0;
			}
		}
		
		/// <summary>
		/// Picks the list builder from the first three characters of the firmware string, which
		/// must therefore be at least three characters long or Substring throws
		/// ArgumentOutOfRangeException. "3.0" and any unlisted prefix go to GestisciMessaggiTipo_2,
		/// while 4.0 through 6.0 share GestisciMessaggiTipo_4.
		/// </summary>
		private void GestisciMessaggiTipo()
		{
			switch(_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
					GestisciMessaggiTipo_1();
					break;
				case "2.0":
				case "2.1":
					GestisciMessaggiTipo_2();
					break;
				case "4.0":
					GestisciMessaggiTipo_4();
					break;
				case "5.0":
				case "5.1":
				case "6.0":
					GestisciMessaggiTipo_4();
					break;
				default:
					GestisciMessaggiTipo_2();
					break;
			}
		}

		/// <summary>
		/// Rebuilds ultraComboEditor4 for firmware 1.0. In grouped mode the range comes from
		/// MessaggioPartenza for the value chosen in ultraComboEditor3: its result minus one is the
		/// first zero-based index, and Quanto is the number of entries to scan.
		/// </summary>
		private void GestisciMessaggiB_1()
		{
			byte Partenza = 0;
			byte Quanto = 0;
			ultraComboEditor4.Items.Clear();
			ultraComboEditor4.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
			if (checkBox21.Checked) {
				// Convert.ToByte throws OverflowException unless the start minus one lies in
				// 0–255. The loop bound Partenza+Quanto is computed as int, so it does not wrap at
				// 255.
				Partenza = Convert.ToByte(general.MessaggioPartenza((int)Convert.ToByte(ultraComboEditor3.Value), ref Quanto, _Cliente.Firmware) - 1);
				for(int t=Partenza; t<Partenza+Quanto; t++) {
					// Indices 110–119 and 219–255 are skipped; these are exactly the indices below
					// 256 that DeterminaCategoriaMsg_1 places in none of its ranges. Without the
					// checkbox the loop stops at 254, so entries 0–109 and 120–218 are listed.
					if (!((t >= 110) && (t <= 119) || (t >= 219) && (t <= 255))) {
						ultraComboEditor4.Items.Add(t+1, _ram.MessaggiVocali.messaggi[t].Descrizione);
				}}
			} else {
				for(int t=0; t<255; t++) {
					if (!((t >= 110) && (t <= 119) || (t >= 219) && (t <= 255))) {
						ultraComboEditor4.Items.Add(t+1, _ram.MessaggiVocali.messaggi[t].Descrizione);
				}}
			}
			ultraComboEditor4.SelectedIndex = 0;
		}

		/// <summary>
		/// Here Quanto is the exclusive end index, not a count. A Quanto2 of 255 from
		/// MessaggioPartenza means running to the end of the table; any other value is added to the
		/// start. For example, a start of 419 with Quanto2 = 7 gives Partenza 418 and Quanto 425,
		/// and values 419–425 are listed.
		/// </summary>
		private void GestisciMessaggiB_2()
		{
			int Partenza = 0;
			int Quanto = 0;
			byte Quanto2 = 0;
			ultraComboEditor4.Items.Clear();
			ultraComboEditor4.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
			if (checkBox21.Checked) {
				Partenza = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(ultraComboEditor3.Value), ref Quanto2, _Cliente.Firmware) - 1);
				if (Quanto2 == 255)
					Quanto = general.MAX_NUM_MESSAGGI;
				else
					Quanto = Partenza + Quanto2;
				for(int t=Partenza; t<Quanto; t++) {
					// The excluded ranges are 0–164 together with every category 1–11 range of
					// DeterminaCategoriaMsg_2. So only the indices that function matches to no
					// range are listed: 231–239, 265–269, 418–424 and 477 onward.
					if (!(((t >= 0) && (t <= 230))
					    || ((t >= 240) && (t <= 264))
					    || ((t >= 270) && (t <= 417))
					    || ((t >= 425) && (t <= 476))))
						ultraComboEditor4.Items.Add(t+1, _ram.MessaggiVocali.messaggi[t].Descrizione);
				}
				ultraComboEditor4.SelectedIndex = 0;
			} else {
				for(int t=0; t<general.MAX_NUM_MESSAGGI; t++) {
					if (!(((t >= 0) && (t <= 230))
					    || ((t >= 240) && (t <= 264))
					    || ((t >= 270) && (t <= 417))
					    || ((t >= 425) && (t <= 476))))
						ultraComboEditor4.Items.Add(t+1, _ram.MessaggiVocali.messaggi[t].Descrizione);
				}
				ultraComboEditor4.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Same as GestisciMessaggiB_2, except that the excluded ranges end at 231 and 482 to match
		/// DeterminaCategoriaMsg_3. The remaining indices are 232–239, 265–269, 418–424 and 483
		/// onward.
		/// </summary>
		private void GestisciMessaggiB_3()
		{
			int Partenza = 0;
			int Quanto = 0;
			byte Quanto2 = 0;
			ultraComboEditor4.Items.Clear();
			ultraComboEditor4.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
			if (checkBox21.Checked) {
				Partenza = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(ultraComboEditor3.Value), ref Quanto2, _Cliente.Firmware) - 1);
				if (Quanto2 == 255)
					Quanto = general.MAX_NUM_MESSAGGI;
				else
					Quanto = Partenza + Quanto2;
				for(int t=Partenza; t<Quanto; t++) {
					if (!(((t >= 0) && (t <= 231))
					    || ((t >= 240) && (t <= 264))
					    || ((t >= 270) && (t <= 417))
					    || ((t >= 425) && (t <= 482))))
						ultraComboEditor4.Items.Add(t+1, _ram.MessaggiVocali.messaggi[t].Descrizione);
				}
				ultraComboEditor4.SelectedIndex = 0;
			} else {
				for(int t=0; t<general.MAX_NUM_MESSAGGI; t++) {
					if (!(((t >= 0) && (t <= 231))
					    || ((t >= 240) && (t <= 264))
					    || ((t >= 270) && (t <= 417))
					    || ((t >= 425) && (t <= 482))))
						ultraComboEditor4.Items.Add(t+1, _ram.MessaggiVocali.messaggi[t].Descrizione);
				}
				ultraComboEditor4.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// The excluded ranges are exactly the category 1–11 ranges of DeterminaCategoriaMsg_4, so
		/// the kept indices are 0–164, 232–239, 265–269, 418 and 483 onward.
		/// </summary>
		private void GestisciMessaggiB_4()
		{
			int Partenza = 0;
			int Quanto = 0;
			byte Quanto2 = 0;
			ultraComboEditor4.Items.Clear();
			ultraComboEditor4.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
			if (checkBox21.Checked) {
				Partenza = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(ultraComboEditor3.Value), ref Quanto2, _Cliente.Firmware) - 1);
				if (Quanto2 == 255)
					Quanto = general.MAX_NUM_MESSAGGI;
				else
					Quanto = Partenza + Quanto2;
				for(int t=Partenza; t<Quanto; t++) {
					if (!(((t >= 165) && (t <= 231))
					    || ((t >= 240) && (t <= 264))
					    || ((t >= 270) && (t <= 417))
					    || ((t >= 419) && (t <= 482))))
						ultraComboEditor4.Items.Add(t+1, _ram.MessaggiVocali.messaggi[t].Descrizione);
				}
				ultraComboEditor4.SelectedIndex = 0;
			} else {
				for(int t=0; t<general.MAX_NUM_MESSAGGI; t++) {
					if (!(((t >= 165) && (t <= 231))
					    || ((t >= 240) && (t <= 264))
					    || ((t >= 270) && (t <= 417))
					    || ((t >= 419) && (t <= 482))))
						ultraComboEditor4.Items.Add(t+1, _ram.MessaggiVocali.messaggi[t].Descrizione);
				}
				ultraComboEditor4.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Unlike GestisciMessaggiTipo, firmware "3.0" has its own builder here, and unlisted
		/// prefixes fall to GestisciMessaggiB_4.
		/// </summary>
		private void GestisciMessaggiB()
		{
			switch(_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
					GestisciMessaggiB_1();
					break;
				case "2.0":
				case "2.1":
					GestisciMessaggiB_2();
					break;
				case "3.0":
					GestisciMessaggiB_3();
					break;
				case "4.0":
					GestisciMessaggiB_4();
					break;
				case "5.0":
				case "5.1":
				case "6.0":
					GestisciMessaggiB_4();
					break;
				default:
					GestisciMessaggiB_4();
					break;
			}
		}
		

		/// <summary>
		/// Saves the form into the stored structure before the window closes. With more than one
		/// device, every event held in _EVENTO[0] to _EVENTO[_nDev - 1] is written. Otherwise the
		/// single event number held in _EVENTO[0] is used.
		/// </summary>
		private void frmTest_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_nDev > 1) {
				for(byte x=0; x<_nDev; x++)
					formTostruct(_EVENTO[x]);
			} else {
				formTostruct(_EVENTO[0]);
			}
		}
		
		/// <summary>
		/// Op 0 enables and Op 1 disables this form's toolStrip1 together with the tree and tab
		/// control of _myForm; any other value changes nothing.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op)
		{
			switch(Op)
			{
				case 0:
					toolStrip1.Enabled = true;
					_myForm.ultraTree1.Enabled = true;
					_myForm.tabControl1.Enabled = true;
					break;
				case 1:
					toolStrip1.Enabled = false;
					_myForm.ultraTree1.Enabled = false;
					_myForm.tabControl1.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Double-click handler shared by the schema picture boxes. The sender must be a
		/// PictureBox, or the cast throws InvalidCastException, and its Name selects where the
		/// zero-based message ID comes from. The ID is passed to DeterminaCategoriaMsg, and the ID
		/// plus one goes to a modal Living_Messaggi, which is closed and disposed when the dialog
		/// returns.
		/// </summary>
		private void CaricaInfoMessaggi(System.Object sender, System.EventArgs e)
		{
			int Messaggio = 0;
			PictureBox pb = (PictureBox) sender;
			Living_Messaggi myMsg;
			switch (pb.Name) {
				case "pbAutEvTipo":
				case "pbAutRipTipo":
				case "pbManEvTipo":
					if (checkBox21.Checked) {
						switch(_Cliente.Firmware.Substring(0, 3))
						{
							case "1.0":
								// For firmware 1.0 the combo value is offset by the event group
								// start, so the zero-based ID is value + start − 2.
								Messaggio = Convert.ToInt32(Convert.ToUInt16(ultraComboEditor3.Value) + general.MessaggioPartenza('E', _Cliente.Firmware) - 1 - 1);
								break;
							case "2.0":
							case "2.1":
							case "3.0":
							case "4.0":
							case "5.0":
							case "5.1":
							case "6.0":
								// Later firmware stores the one-based message number in the combo
								// value, so subtracting one gives the index.
								Messaggio = Convert.ToInt32(ultraComboEditor3.Value) - 1;
								break;
						}
					} else {
						// The value 0 (the "none" entry) gives -1, and no dialog opens.
						Messaggio = Convert.ToInt32(ultraComboEditor3.Value) - 1;
					}
					break;
				case "pbAutEvMA":
				case "pbAutRipMA":
				case "pbManRipMA":
					Messaggio = Convert.ToInt32(ultraComboEditor2.Value) - 1;
					break;
				case "pbAutEvMB":
				case "pbAutRipMB":
				case "pbManEvMB":
				case "pbManRipMB":
					Messaggio = Convert.ToInt32(ultraComboEditor4.Value) - 1;
					break;
				case "pbAutEvIND":
				case "pbAutRipIND":
				case "pbManEvIND":
				case "pbManRipIND":
					switch(_Cliente.Firmware.Substring(0, 3))
					{
						case "1.0":
							// These are fixed IDs. For 1.0, both 99 here and 96 below fall in
							// category 3 (96–109) of DeterminaCategoriaMsg_1. Later firmware adds
							// 144, giving 243 and 240, which fall in category 3 (240–264) of
							// DeterminaCategoriaMsg_2 to _4.
							Messaggio = 99;
							break;
						case "2.0":
						case "2.1":
						case "3.0":
						case "4.0":
						case "5.0":
						case "5.1":
						case "6.0":
							Messaggio = 99 + 144;
							break;
					}
					break;
				case "pbAutRipRip":
					switch(_Cliente.Firmware.Substring(0, 3))
					{
						case "1.0":
							Messaggio = 96;
							break;
						case "2.0":
						case "2.1":
						case "3.0":
						case "4.0":
						case "5.0":
						case "5.1":
						case "6.0":
							Messaggio = 96 + 144;
							break;
					}
					break;
			}
			if (Messaggio < 0)
				return;
			// Convert.ToInt16 receives the zero-based ID plus one, so the dialog gets the
			// one-based message number.
			myMsg = new Living_Messaggi(ref _ram, ref _DatiGlobali, DeterminaCategoriaMsg(Messaggio), 1, Convert.ToInt16(Messaggio + 1), null, 0, ref _Cliente, _myForm);
			myMsg.ShowDialog();
			myMsg.Close();
			myMsg.Dispose();
			myMsg = null;
		}
		
		/// <summary>
		/// Unlisted prefixes default to DeterminaCategoriaMsg_3, while 4.0 to 6.0 use _4. Every
		/// variant returns a category from 0 to 11.
		/// </summary>
		byte DeterminaCategoriaMsg(int IDMsg)
		{
			switch(_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
					return DeterminaCategoriaMsg_1(IDMsg);
				case "2.0":
				case "2.1":
					return DeterminaCategoriaMsg_2(IDMsg);
				case "3.0":
					return DeterminaCategoriaMsg_3(IDMsg);
				case "4.0":
					return DeterminaCategoriaMsg_4(IDMsg);
				case "5.0":
				case "5.1":
				case "6.0":
					return DeterminaCategoriaMsg_4(IDMsg);
				default:
					return DeterminaCategoriaMsg_3(IDMsg);
			}
		}
		
		/// <summary>
		/// Resets all fifteen schema picture boxes to hidden, default cursor and Tag 0. It then
		/// shows the pb...Aut... boxes when checkBox21 is checked, or the pb...Man... boxes
		/// otherwise.
		/// </summary>
		private void AggiornaPannelloSchema()
		{
			// The table panel stays hidden while the boxes are changed and is shown again at the
			// end, so the intermediate states are not displayed.
			tableLayoutPanel1.Visible = false;
			pbAutEvTipo.Visible = false;
			pbAutEvTipo.Cursor = Cursors.Default;
			pbAutEvMA.Visible = false;
			pbAutEvMA.Cursor = Cursors.Default;
			pbAutEvMB.Visible = false;
			pbAutEvMB.Cursor = Cursors.Default;
			pbAutEvIND.Visible = false;
			pbAutEvIND.Cursor = Cursors.Default;
			pbAutRipRip.Visible = false;
			pbAutRipRip.Cursor = Cursors.Default;
			pbAutRipTipo.Visible = false;
			pbAutRipTipo.Cursor = Cursors.Default;
			pbAutRipMA.Visible = false;
			pbAutRipMA.Cursor = Cursors.Default;
			pbAutRipMB.Visible = false;
			pbAutRipMB.Cursor = Cursors.Default;
			pbAutRipIND.Visible = false;
			pbAutRipIND.Cursor = Cursors.Default;
			pbManEvTipo.Visible = false;
			pbManEvTipo.Cursor = Cursors.Default;
			pbManEvMB.Visible = false;
			pbManEvMB.Cursor = Cursors.Default;
			pbManEvIND.Visible = false;
			pbManEvIND.Cursor = Cursors.Default;
			pbManRipMA.Visible = false;
			pbManRipMA.Cursor = Cursors.Default;
			pbManRipMB.Visible = false;
			pbManRipMB.Cursor = Cursors.Default;
			pbManRipIND.Visible = false;
			pbManRipIND.Cursor = Cursors.Default;
			pbAutEvTipo.Tag = 0;
			pbAutEvMA.Tag = 0;
			pbAutEvMB.Tag = 0;
			pbAutEvIND.Tag = 0;
			pbAutRipRip.Tag = 0;
			pbAutRipTipo.Tag = 0;
			pbAutRipMA.Tag = 0;
			pbAutRipMB.Tag = 0;
			pbAutRipIND.Tag = 0;
			pbManEvTipo.Tag = 0;
			pbManEvMB.Tag = 0;
			pbManEvIND.Tag = 0;
			pbManRipMA.Tag = 0;
			pbManRipMB.Tag = 0;
			pbManRipIND.Tag = 0;
			// In this branch pbAutRipRip is active regardless of any combo value.
			if (checkBox21.Checked) {
				pbAutRipRip.Visible = true;
				pbAutRipRip.Cursor = Cursors.Hand;
				// Removing before adding keeps exactly one subscription of CaricaInfoMessaggi
				// however often this method runs, because delegates built from the same method and
				// target compare equal.
				pbAutRipRip.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
				pbAutRipRip.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
				pbAutRipRip.Tag = 1;
				// Each combo value drives a pair of boxes. A nonzero value shows pbOK's image with
				// a hand cursor, an attached handler and Tag 1. A zero value shows pbOKDIS's
				// image, detaches the handler and leaves Tag 0.
				if (Convert.ToInt32(ultraComboEditor3.Value) != 0) {
					pbAutEvTipo.Image = pbOK.Image;
					pbAutRipTipo.Image = pbOK.Image;
					pbAutEvTipo.Visible = true;
					pbAutRipTipo.Visible = true;
					pbAutEvTipo.Cursor = Cursors.Hand;
					pbAutRipTipo.Cursor = Cursors.Hand;
					pbAutEvTipo.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipTipo.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvTipo.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipTipo.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvTipo.Tag = 1;
					pbAutRipTipo.Tag = 1;
				} else {
					pbAutEvTipo.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipTipo.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvTipo.Image = pbOKDIS.Image;
					pbAutRipTipo.Image = pbOKDIS.Image;
					pbAutEvTipo.Visible = true;
					pbAutRipTipo.Visible = true;
					pbAutEvTipo.Cursor = Cursors.Default;
					pbAutRipTipo.Cursor = Cursors.Default;
				}
				if (Convert.ToInt32(ultraComboEditor2.Value) != 0) {
					pbAutEvMA.Image = pbOK.Image;
					pbAutRipMA.Image = pbOK.Image;
					pbAutEvMA.Visible = true;
					pbAutRipMA.Visible = true;
					pbAutEvMA.Cursor = Cursors.Hand;
					pbAutRipMA.Cursor = Cursors.Hand;
					pbAutEvMA.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipMA.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvMA.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipMA.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvMA.Tag = 1;
					pbAutRipMA.Tag = 1;
				} else {
					pbAutEvMA.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipMA.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvMA.Image = pbOKDIS.Image;
					pbAutRipMA.Image = pbOKDIS.Image;
					pbAutEvMA.Visible = true;
					pbAutRipMA.Visible = true;
					pbAutEvMA.Cursor = Cursors.Default;
					pbAutRipMA.Cursor = Cursors.Default;
				}
				if (Convert.ToInt32(ultraComboEditor4.Value) != 0) {
					pbAutEvMB.Image = pbOK.Image;
					pbAutRipMB.Image = pbOK.Image;
					pbAutEvMB.Visible = true;
					pbAutRipMB.Visible = true;
					pbAutEvMB.Cursor = Cursors.Hand;
					pbAutRipMB.Cursor = Cursors.Hand;
					pbAutEvMB.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipMB.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvMB.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipMB.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvMB.Tag = 1;
					pbAutRipMB.Tag = 1;
				} else {
					pbAutEvMB.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipMB.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvMB.Image = pbOKDIS.Image;
					pbAutRipMB.Image = pbOKDIS.Image;
					pbAutEvMB.Visible = true;
					pbAutRipMB.Visible = true;
					pbAutEvMB.Cursor = Cursors.Default;
					pbAutRipMB.Cursor = Cursors.Default;
				}
				// The IND boxes get no new image here. When checkBox29 is clear they stay hidden
				// from the reset above.
				if (checkBox29.Checked) {
					pbAutEvIND.Visible = true;
					pbAutRipIND.Visible = true;
					pbAutEvIND.Cursor = Cursors.Hand;
					pbAutRipIND.Cursor = Cursors.Hand;
					pbAutEvIND.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipIND.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvIND.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutRipIND.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbAutEvIND.Tag = 1;
					pbAutRipIND.Tag = 1;
				}
			} else {
				// In this branch ultraComboEditor3 drives only pbManEvTipo and ultraComboEditor2
				// drives only pbManRipMA, while ultraComboEditor4 still drives both MB boxes.
				if (Convert.ToInt32(ultraComboEditor3.Value) != 0) {
					pbManEvTipo.Image = pbOK.Image;
					pbManEvTipo.Visible = true;
					pbManEvTipo.Cursor = Cursors.Hand;
					pbManEvTipo.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManEvTipo.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbManEvTipo.Tag = 1;
				} else {
					pbManEvTipo.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManEvTipo.Image = pbOKDIS.Image;
					pbManEvTipo.Cursor = Cursors.Default;
					pbManEvTipo.Visible = true;
				}
				if (Convert.ToInt32(ultraComboEditor2.Value) != 0) {
					pbManRipMA.Image = pbOK.Image;
					pbManRipMA.Visible = true;
					pbManRipMA.Cursor = Cursors.Hand;
					pbManRipMA.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManRipMA.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbManRipMA.Tag = 1;
				} else {
					pbManRipMA.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManRipMA.Image = pbOKDIS.Image;
					pbManRipMA.Cursor = Cursors.Default;
					pbManRipMA.Visible = true;
				}
				if (Convert.ToInt32(ultraComboEditor4.Value) != 0) {
					pbManEvMB.Image = pbOK.Image;
					pbManRipMB.Image = pbOK.Image;
					pbManEvMB.Visible = true;
					pbManRipMB.Visible = true;
					pbManEvMB.Cursor = Cursors.Hand;
					pbManRipMB.Cursor = Cursors.Hand;
					pbManEvMB.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManRipMB.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManEvMB.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbManRipMB.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbManEvMB.Tag = 1;
					pbManRipMB.Tag = 1;
				} else {
					pbManEvMB.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManRipMB.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManEvMB.Image = pbOKDIS.Image;
					pbManRipMB.Image = pbOKDIS.Image;
					pbManEvMB.Visible = true;
					pbManRipMB.Visible = true;
					pbManEvMB.Cursor = Cursors.Default;
					pbManRipMB.Cursor = Cursors.Default;
				}
				if (checkBox29.Checked) {
					pbManEvIND.Visible = true;
					pbManRipIND.Visible = true;
					pbManEvIND.Cursor = Cursors.Hand;
					pbManRipIND.Cursor = Cursors.Hand;
					pbManEvIND.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManRipIND.DoubleClick -= new System.EventHandler(this.CaricaInfoMessaggi);
					pbManEvIND.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbManRipIND.DoubleClick += new System.EventHandler(this.CaricaInfoMessaggi);
					pbManEvIND.Tag = 1;
					pbManRipIND.Tag = 1;
				}
			}
			tableLayoutPanel1.Visible = true;
		}
		
		/// <summary>
		/// Maps a zero-based message ID to a category from 0 to 11 for firmware 1.0. Ris starts at
		/// 0, so IDs in no range, such as 110–119, 219–259 or anything above 311, also give
		/// category 0. Category 3 covers two separate ranges, 96–109 and 213–218.
		/// </summary>
		byte DeterminaCategoriaMsg_1(int IDMsg)
		{
			int Ris = 0;
			// The & and | operators evaluate both sides; that changes nothing here, because the
			// operands are plain comparisons.
			if ((IDMsg >= 0) & (IDMsg <= 29))
				Ris = 0;
			else if((IDMsg >= 30) & (IDMsg <= 59))
				Ris = 1;
			else if((IDMsg >= 60) & (IDMsg <= 95))
				Ris = 2;
			else if (((IDMsg >= 96) & (IDMsg <= 109)) | ((IDMsg >= 213) & (IDMsg <= 218)))
				Ris = 3;
			else if((IDMsg >= 120) & (IDMsg <= 169))
				Ris = 4;
			else if((IDMsg >= 170) & (IDMsg <= 179))
				Ris = 5;
			else if((IDMsg >= 180) & (IDMsg <= 189))
				Ris = 6;
			else if((IDMsg >= 190) & (IDMsg <= 199))
				Ris = 7;
			else if((IDMsg >= 200) & (IDMsg <= 204))
				Ris = 8;
			else if((IDMsg >= 205) & (IDMsg <= 209))
				Ris = 9;
			else if((IDMsg >= 210) & (IDMsg <= 212))
				Ris = 10;
			else if((IDMsg >= 260) & (IDMsg <= 311))
				Ris = 11;
			return Convert.ToByte(Ris);
		}
		
		/// <summary>
		/// Same scheme for firmware 2.x. Unmatched IDs such as 231–239, 265–269 or 418–424 return
		/// 0, just like 0–164.
		/// </summary>
		byte DeterminaCategoriaMsg_2(int IDMsg)
		{
			int Ris = 0;
			if ((IDMsg >= 0) & (IDMsg <= 164))
				Ris = 0;
			else if ((IDMsg >= 165) & (IDMsg <= 194))
				Ris = 1;
			else if ((IDMsg >= 195) & (IDMsg <= 230))
				Ris = 2;
			else if ((IDMsg >= 240) & (IDMsg <= 264))
				Ris = 3;
			else if((IDMsg >= 270) & (IDMsg <= 369))
				Ris = 4;
			else if((IDMsg >= 370) & (IDMsg <= 384))
				Ris = 5;
			else if((IDMsg >= 385) & (IDMsg <= 394))
				Ris = 6;
			else if((IDMsg >= 395) & (IDMsg <= 404))
				Ris = 7;
			else if((IDMsg >= 405) & (IDMsg <= 409))
				Ris = 8;
			else if((IDMsg >= 410) & (IDMsg <= 414))
				Ris = 9;
			else if((IDMsg >= 415) & (IDMsg <= 417))
				Ris = 10;
			else if((IDMsg >= 425) & (IDMsg <= 476))
				Ris = 11;
			return Convert.ToByte(Ris);
		}
		
		/// <summary>
		/// Differs from DeterminaCategoriaMsg_2 only in that category 2 ends at 231 and category 11
		/// ends at 482.
		/// </summary>
		byte DeterminaCategoriaMsg_3(int IDMsg)
		{
			int Ris = 0;
			if ((IDMsg >= 0) & (IDMsg <= 164))
				Ris = 0;
			else if ((IDMsg >= 165) & (IDMsg <= 194))
				Ris = 1;
			else if ((IDMsg >= 195) & (IDMsg <= 231))
				Ris = 2;
			else if ((IDMsg >= 240) & (IDMsg <= 264))
				Ris = 3;
			else if((IDMsg >= 270) & (IDMsg <= 369))
				Ris = 4;
			else if((IDMsg >= 370) & (IDMsg <= 384))
				Ris = 5;
			else if((IDMsg >= 385) & (IDMsg <= 394))
				Ris = 6;
			else if((IDMsg >= 395) & (IDMsg <= 404))
				Ris = 7;
			else if((IDMsg >= 405) & (IDMsg <= 409))
				Ris = 8;
			else if((IDMsg >= 410) & (IDMsg <= 414))
				Ris = 9;
			else if((IDMsg >= 415) & (IDMsg <= 417))
				Ris = 10;
			else if((IDMsg >= 425) & (IDMsg <= 482))
				Ris = 11;
			return Convert.ToByte(Ris);
		}
		
		/// <summary>
		/// Differs from DeterminaCategoriaMsg_3 only in that category 11 starts at 419, so IDs
		/// 419–424 move from 0 to 11; 418 still returns 0.
		/// </summary>
		byte DeterminaCategoriaMsg_4(int IDMsg)
		{
			int Ris = 0;
			if ((IDMsg >= 0) & (IDMsg <= 164))
				Ris = 0;
			else if ((IDMsg >= 165) & (IDMsg <= 194))
				Ris = 1;
			else if ((IDMsg >= 195) & (IDMsg <= 231))
				Ris = 2;
			else if ((IDMsg >= 240) & (IDMsg <= 264))
				Ris = 3;
			else if((IDMsg >= 270) & (IDMsg <= 369))
				Ris = 4;
			else if((IDMsg >= 370) & (IDMsg <= 384))
				Ris = 5;
			else if((IDMsg >= 385) & (IDMsg <= 394))
				Ris = 6;
			else if((IDMsg >= 395) & (IDMsg <= 404))
				Ris = 7;
			else if((IDMsg >= 405) & (IDMsg <= 409))
				Ris = 8;
			else if((IDMsg >= 410) & (IDMsg <= 414))
				Ris = 9;
			else if((IDMsg >= 415) & (IDMsg <= 417))
				Ris = 10;
			else if((IDMsg >= 419) & (IDMsg <= 482))
				Ris = 11;
			return Convert.ToByte(Ris);
		}
	}
}
