/*
 * Builds, for every event slot in the panel's event table, two phone-number masks: one for calls
 * when the event activates (numtel_on) and one for calls when it restores (numtel_off).
 * AssegnaNumeriTel_4 walks all event indexes and, per event range, either copies each phone's
 * VerificaNumTel flag into both masks, clears the phone in both masks, or leaves the masks
 * untouched. AssegnaNumeriTel picks the assignment routine from the first three characters of the
 * panel firmware string. The same form part loads its layout parameters from an ini file and
 * handles the toolbar buttons. Those buttons read events from the panel or write them to it over a
 * Comm connection, locking the toolbar, tree and tabs while the transfer runs.
 */
using System;
using System.Runtime.Serialization.Formatters;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Centrale7
{
	public partial class Living_FunzioniEventi : Form
	{
		#region Sistema
		/// <summary>
		/// Phone assignment used for firmware 4.0 to 6.0: each index x from 0 to MAX_NUM_EVENTI-1
		/// is tested against a chain of independent ifs, not else-ifs. Most tests are half-open
		/// ranges [start, next start), so which block an index falls into depends on the values of
		/// the constants in general. From SABOTAGGIO_CENTRALE_ANTIAPERTURA on, single events are
		/// matched by equality. An index that matches no block, or only a block with an empty body,
		/// keeps whatever masks it already had, for example the defaults or the values read from
		/// the panel.
		/// </summary>
		private void AssegnaNumeriTel_4()
		{
			// Holds the VerificaNumTel result for the current phone index; it is overwritten on
			// every inner iteration, so no value carries over between phones or events.
			bool b = false;

			// x indexes _ram.evento4 directly, so MAX_NUM_EVENTI must not exceed the length of
			// that array.
			for (int x = 0; x < general.MAX_NUM_EVENTI; x++)
			{
				#region Telefonate - Allarme Zona
				// Zone alarms: for every phone t, the on and off masks both take
				// VerificaNumTel(t). So a phone that VerificaNumTel accepts is called both when
				// the alarm starts and when it restores, and a phone it rejects is called for
				// neither.
				if (x >= general.ALLARME_ZONA && x < general.SABOTAGGIO_TERMINALE)
				{
					// t is a byte and is passed to SetBit16 as the position in a 16-wide mask, so
					// MAX_NUM_TELEFONO has to fit within those 16 positions.
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						// SetBit16 returns the updated mask instead of changing it in place, so
						// its result must be assigned back; without the assignment the flag would
						// be lost.
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						// The restore mask receives the same flag as the activation mask, keeping
						// the two masks identical for this range.
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Sabotaggio Terminale
				// Terminal tamper follows the same rule as zone alarms: both masks mirror
				// VerificaNumTel for every phone.
				if (x >= general.SABOTAGGIO_TERMINALE && x < general.ALLARME_PARTIZIONE_INS_TOTALE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Allarme Partizione Inserita Totale
				// Alarms with the partition fully armed: both masks mirror VerificaNumTel.
				if (x >= general.ALLARME_PARTIZIONE_INS_TOTALE && x < general.ALLARME_PARTIZIONE_INS_PERIMETRALE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Allarme Partizione Inserita Perimetrale
				// Alarms with the partition armed in perimeter mode: both masks mirror
				// VerificaNumTel.
				if (x >= general.ALLARME_PARTIZIONE_INS_PERIMETRALE && x < general.SABOTAGGIO_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Sabotaggio Partizione Inserita Parziale
				// Partition tamper range, which ends where zone exclusion begins: both masks
				// mirror VerificaNumTel.
				if (x >= general.SABOTAGGIO_PARTIZIONE && x < general.ESCLUSIONE_ZONA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Esclusione Zona
				// Zone exclusion: both masks mirror VerificaNumTel.
				if (x >= general.ESCLUSIONE_ZONA && x < general.TEMPOREALE_ZONA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Allarme Zona Temporeale
				// Real-time zone events have an empty body, so their masks keep their previous
				// contents and this routine neither sets nor clears them.
				if (x >= general.TEMPOREALE_ZONA && x < general.PARTIZIONE_NON_PRONTA_INS)
				{
				}
				#endregion
				#region Telefonate - Partizione Non Pronta al Inserimento
				// Partition-not-ready events have every phone cleared in both masks, whatever
				// VerificaNumTel would return.
				if (x >= general.PARTIZIONE_NON_PRONTA_INS && x < general.RICHIESTA_INS_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Richiesta Inserimento Partizione
				// Arming requests are cleared in both masks for every phone.
				if (x >= general.RICHIESTA_INS_PARTIZIONE && x < general.RICHIESTA_INS_PARTIZIONE_STAY)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Richiesta Inserimento Perimetrale
				// Perimeter (stay) arming requests are also cleared in both masks.
				if (x >= general.RICHIESTA_INS_PARTIZIONE_STAY && x < general.INSERIMENTO_EFF_PART)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Richiesta Inserimento Effettivo
				// Effective arming of a partition: both masks mirror VerificaNumTel.
				if (x >= general.INSERIMENTO_EFF_PART && x < general.INSERIMENTO_EFF_PART_STAY)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Richiesta Inserimento Effettivo Stay
				// Effective stay arming is handled differently from the others: the activation
				// mask follows VerificaNumTel, but the restore mask is always cleared. Phones
				// therefore get a call only when the event starts. If VerificaNumTel accepts phone
				// 1, numtel_on gets position 1 set and numtel_off gets it cleared.
				if (x >= general.INSERIMENTO_EFF_PART_STAY && x < general.RESET_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Reset Partizione
				// Partition reset is cleared in both masks for every phone.
				if (x >= general.RESET_PARTIZIONE && x < general.TEMPO_DI_USCITA_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Tempo di Uscita Partizione
				// Exit-time events are cleared in both masks.
				if (x >= general.TEMPO_DI_USCITA_PARTIZIONE && x < general.TEMPO_DI_INGRESSO_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Tempo di Ingresso Partizione
				// Entry-time events are cleared in both masks.
				if (x >= general.TEMPO_DI_INGRESSO_PARTIZIONE && x < general.TEMPO_DI_PREAVVISO_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - TIMER - Tempo di Preavviso Partizione
				// Warning-time events: both masks mirror VerificaNumTel.
				if (x >= general.TEMPO_DI_PREAVVISO_PARTIZIONE && x < general.RICHIESTA_STRAORDINARIO_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Richiesta Straordinario Partizione
				// Overtime requests: both masks mirror VerificaNumTel.
				if (x >= general.RICHIESTA_STRAORDINARIO_PARTIZIONE && x < general.CAMPANELLO_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Campanello Partizione
				// Doorbell events are cleared in both masks.
				if (x >= general.CAMPANELLO_PARTIZIONE && x < general.FORZATURA_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Forzatura Partizione
				// Forced-arming events have an empty body, so their existing masks are left as
				// they are.
				if (x >= general.FORZATURA_PARTIZIONE && x < general.RICONOSCIMENTO_CODICE_UTENTE)
				{
				}
				#endregion
				#region Telefonate - Riconoscimento Codice Utente
				// User-code recognition: both masks mirror VerificaNumTel.
				if (x >= general.RICONOSCIMENTO_CODICE_UTENTE && x < general.RICONOSCIMENTO_CHIAVE_VALIDA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Riconoscimento Chiave Valida
				// Valid-key recognition: both masks mirror VerificaNumTel.
				if (x >= general.RICONOSCIMENTO_CHIAVE_VALIDA && x < general.RICONOSCIMENTO_CODICE_SU_TASTIERA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Riconoscimento Codice su Terminale
				// Code recognition on a keypad, key recognition on a reader, and the two
				// per-partition recognition ranges below are all cleared in both masks.
				if (x >= general.RICONOSCIMENTO_CODICE_SU_TASTIERA && x < general.RICONOSCIMENTO_CHIAVE_SU_LETTORE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Riconoscimento Chiave su Lettore
				if (x >= general.RICONOSCIMENTO_CHIAVE_SU_LETTORE && x < general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Riconoscimento Codice su Partizione
				if (x >= general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE && x < general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Riconoscimento Chiave su Partizione
				if (x >= general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE && x < general.TELEFONATA_FALLITA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - TelefonataFallita
				// Failed-call events are cleared in both masks.
				if (x >= general.TELEFONATA_FALLITA && x < general.TIMER)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - TIMER - Evento Associato
				// Timer events: both masks mirror VerificaNumTel.
				if (x >= general.TIMER && x < general.TERMOSTATO_TASTIERA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Termostato su Tastiera
				// Keypad thermostat and scenario ranges have empty bodies, so their masks stay
				// unchanged.
				if (x >= general.TERMOSTATO_TASTIERA && x < general.SCENARIO)
				{
				}
				#endregion
				#region Telefonate - Scenario
				if (x >= general.SCENARIO && x < general.SUPERTASTO)
				{
				}
				#endregion
				#region Telefonate - Supertasto
				// Super-key range, which ends where the single-event section starts: both masks
				// mirror VerificaNumTel.
				if (x >= general.SUPERTASTO && x < general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Sabotaggio Centrale Anti Apertura
				// From here each event is a single index compared with ==. A block only runs when
				// x equals that constant exactly.
				if (x == general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Sabotaggio Centrale Anti Strappo
				if (x == general.SABOTAGGIO_CENTRALE_ANTISTRAPPO)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Guasto Fusibile Zone
				if (x == general.GUASTO_FUSIBILE_ZONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Guasto Fusibile IBus
				if (x == general.GUASTO_FUSIBILE_IBUS)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Batteria Inefficiente
				if (x == general.BATTERIA_INEFF)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Mancanza Rete 230
				if (x == general.MANCANZA_RETE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Sabotaggio Expander
				if (x == general.SABOTAGGIO_EXPANDER)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Sabotaggio Tastiera
				if (x == general.SABOTAGGIO_TASTIERA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Sabotaggio Lettore
				if (x == general.SABOTAGGIO_LETTORE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Sabotaggio Sirena
				// Siren tamper has an empty body, so its masks stay unchanged.
				if (x == general.SABOTAGGIO_SIRENA)
				{
				}
				#endregion
				#region Telefonate - Scomparsa Expander
				if (x == general.SCOMPARSA_EXPANDER)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Scomparsa Tastiera
				if (x == general.SCOMPARSA_TASTIERA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Scomparsa Lettore
				if (x == general.SCOMPARSA_LETTORE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Scomparsa Sirena
				// Siren disappearance has an empty body, so its masks stay unchanged.
				if (x == general.SCOMPARSA_SIRENA)
				{
				}
				#endregion
				#region Telefonate - Oscuramento Radio
				// Radio jamming: both masks mirror VerificaNumTel.
				if (x == general.OSCURAMENTO_RADIO)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Batteria Zona Wireless Bassa
				if (x == general.BATTERIA_BASSA_ZONA_WIRELESS)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Scomparsa Zona Wireless
				if (x == general.SCOMPARSA_ZONA_WIRELESS)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Riconoscimento
				if (x == general.RICONOSCIMENTO)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Codice Falso
				if (x == general.CODICE_FALSO)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Chiave Falsa
				if (x == general.CHIAVE_FALSA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Guasto Linea
				if (x == general.GUASTO_LINEA_TELEFONICA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Risposta a Telefonata Test Periodico
				// Periodic test event: both masks mirror VerificaNumTel, like the other single
				// diagnostic events.
				if (x == general.EVENTO_TEST_PERIODICO)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Perdita Datario
				if (x == general.PERDITA_DATARIO)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Logger 70%
				if (x == general.LOGGER_70)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Telefonata Effettuata
				// Successful-call events are cleared in both masks, as is the call-in-progress
				// event below.
				if (x == general.TELEFONATA_OK)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Ingresso in Programmazione
				if (x == general.INGRESSO_IN_PROGRAMMAZIONE)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
				#region Telefonate - Telefonata in Corso
				if (x == general.TELEFONATA_IN_CORSO)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, false);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, false);
					}
				}
				#endregion
				#region Telefonate - Malfunzionamento Uscita
				// Output malfunction is the last single event handled; indexes past the handled
				// ranges and values are left unchanged.
				if (x == general.MALFUNZIONAMENTO_USCITA)
				{
					for (byte t = 0; t < general.MAX_NUM_TELEFONO; t++)
					{
						b = VerificaNumTel(t);
						_ram.evento4[x].numtel_on.num = myLib.general.SetBit16(_ram.evento4[x].numtel_on.num, t, b);
						_ram.evento4[x].numtel_off.num = myLib.general.SetBit16(_ram.evento4[x].numtel_off.num, t, b);
					}
				}
				#endregion
			}
		}

		/// <summary>
		/// Chooses the phone assignment routine from the first three characters of
		/// _Cliente.Firmware. For example, "4.0.12" gives "4.0" and AssegnaNumeriTel_4 runs; "5.1"
		/// and "6.0" also go to AssegnaNumeriTel_4. Any prefix not listed, such as "7.0", falls to
		/// the default and runs AssegnaNumeriTel_3.
		/// </summary>
		private void AssegnaNumeriTel()
		{
			// Substring(0, 3) throws ArgumentOutOfRangeException when the firmware string is
			// shorter than three characters, and a null string raises NullReferenceException
			// before the switch is reached.
			switch(_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
					AssegnaNumeriTel_1_2();
					break;
				case "3.0":
					AssegnaNumeriTel_3();
					break;
				case "4.0":
					AssegnaNumeriTel_4();
					break;
				case "5.0":
				case "5.1":
				case "6.0":
					AssegnaNumeriTel_4();
					break;
				default:
					AssegnaNumeriTel_3();
					break;
			}
        }



        /// <summary>
        /// Applies saved form parameters from param.ini in the current working directory. This is
        /// the process's working directory, which is not necessarily the executable's folder. When
        /// the file does not exist the method returns without changing anything.
        /// </summary>
        private void inizializzaParametri()
        {
            String pathappoggio;
            aejw.cIni o;

            pathappoggio = System.IO.Directory.GetCurrentDirectory();
            if (!System.IO.File.Exists(pathappoggio + @"\param.ini"))
                return;
            o = new aejw.cIni(pathappoggio + @"\param.ini");

            // Starts as an empty array and is passed by ref, so ReadSections can assign the array
            // of section names that the loop below reads.
            System.Array sections = new System.Array[0];
            o.ReadSections(ref sections);
            // The loop does not stop at a match, so if ReadSections returned the section name
            // twice, the parameters would be applied twice.
            for (int i = 0; i < sections.Length; i++)
            {
                // The comparison is ordinal and case-sensitive, so a section written in a
                // different case is not recognised.
                if (sections.GetValue(i).ToString() == "LIVING_FUNZIONIEVENTI")
                {
                    general.ImpostaParametriForm(this, o, "LIVING_FUNZIONIEVENTI");
                }
            }
        }
        #endregion


        #region Eventi

        /// <summary>
        /// Regenerates the event configuration: defaults are restored first, then, only when
        /// general.ISVALROTRA is true, phone masks are assigned on top of them. Because the order
        /// is fixed, events that AssegnaNumeriTel_4 leaves untouched end up with their default
        /// masks, not with earlier edits.
        /// </summary>
        private void btnRigenera_Click(object sender, EventArgs e)
        {
            RipristinaDefaultAvvisatoreDigitale();

            if (general.ISVALROTRA)
                AssegnaNumeriTel();

            
        }
        #endregion

        /// <summary>
        /// Each of the four Elimina buttons forwards directly to a single helper of the same name,
        /// with no confirmation or state change of its own.
        /// </summary>
        private void btnEliminaUsciteAttivazione_Click(object sender, EventArgs e)
        {
            EliminaUsciteON();
        }

        private void btnEliminaUsciteRipristino_Click(object sender, EventArgs e)
        {
            EliminaUsciteOFF();
        }

        private void btnEliminaTelefonateAttivazione_Click(object sender, EventArgs e)
        {
            EliminaTelefonateON();
        }

        private void btnEliminaTelefonateRipristino_Click(object sender, EventArgs e)
        {
            EliminaTelefonateOFF();
        }

        /// <summary>
        /// Locks or unlocks the controls that could start another action during a panel transfer. 0
        /// enables the toolbar, the owner form's tree and its tab control; 1 disables all three.
        /// Any other value leaves them unchanged.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    this.toolStrip1.Enabled = true;
                    this._myForm.ultraTree1.Enabled = true;
                    this._myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    this.toolStrip1.Enabled = false;
                    this._myForm.ultraTree1.Enabled = false;
                    this._myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the configuration from the panel. The steps are: check the firmware revision, read
        /// terminals when the firmware needs it, read the events, then show them. The controls stay
        /// locked from the revision check until the read finishes or fails.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The Comm object is created outside the try, so the ChiudiConnessione after the catch
            // can always reach it.
            Comm comando = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
				// If the firmware check fails, the connection is closed and the UI restored before
				// returning. This return skips the ChiudiConnessione after the catch.
				if(! comando.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
				{
					comando.ChiudiConnessione();
					AbilitaDisabilitaOperazioni(0);
					this.Cursor = Cursors.Default;
					return;
				}
				// This reads _Cliente.Firmware after LeggiRevisioneFirmware, which takes _Cliente
				// by ref. The firmware value checked here is therefore the one the call leaves
				// behind. Only firmware outside 1.0, 2.0 and 2.1 has its terminals read before the
				// events.
				if(_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
				{
					comando.LeggiTerminali(ref _ram, ref this.toolStripProgressBar1);
				}

				comando.LeggiEventi(ref _ram, 65535, ref this.toolStripProgressBar1);
                // StructToForm runs only after LeggiEventi has filled _ram, so the form shows the
                // values just read.
                StructToForm();
				comando.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            // This also runs on the success path, where ChiudiConnessione has already been called
            // once inside the try.
            comando.ChiudiConnessione();
        }

        /// <summary>
        /// Writes the form's event configuration to the panel. FormToStruct runs first so that _ram
        /// holds the user's edits before ScriviEventi sends it.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Comm comando = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();

                if (!comando.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    comando.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Events are sent from _ram, so anything not copied by FormToStruct is written as
                // it currently stands in _ram.
                comando.ScriviEventi(ref _ram, 65535, ref this.toolStripProgressBar1);

                comando.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // ResetBus is called only after a successful write and after the connection is
                // closed; an exception skips it.
                comando.ResetBus();
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            comando.ChiudiConnessione();
        }

        /// <summary>
        /// Forwards to EliminaRiproduzioneON for activation playback; the button below forwards to
        /// EliminaRiproduzioneOFF for restore playback.
        /// </summary>
        private void btnEliminaRiproduzioneAtt_Click(object sender, EventArgs e)
        {
            EliminaRiproduzioneON();
        }

        private void btnEliminaRiproduzioneRip_Click(object sender, EventArgs e)
        {
            EliminaRiproduzioneOFF();

        }

    }
}
