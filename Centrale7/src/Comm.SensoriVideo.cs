/*
 * Moves video sensor, siren LED and programmable event settings between the in-memory
 * Tag_RAM_Globale image and EEPROM over the port held in PortaSeriale, using read_d_d and
 * write_d_d. Each method packs or unpacks fixed-size byte records at an EEPROM base address plus
 * index times record size: 40 bytes per siren, 115 per video sensor, 48 per equation, and 2 for
 * the sensor presence mask. 16-bit values are stored low byte first. In the methods that test for
 * it, a quale of 0xFFFF transfers the whole table in one call, and any other value transfers only
 * that entry. Every method drives the given ToolStripProgressBar, reports transfer failures
 * through MessaggioErrore or MessaggioErroreEquazione, and returns true only when the transfer
 * result is 0.
 */
using System;
using System.Windows.Forms;
using Talmenex.Display;
using myLib;
using System.Dynamic;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using TALMENEX.Multislider;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Windows.Forms.Design;
using Talmenex.Linear;
using System.Runtime.Serialization.Formatters.Binary;
using Personal;
using CrystalDecisions.Windows.Forms;
using System.Timers;

namespace Centrale7
{
	partial class Comm
	{
		/// <summary>
		/// Loads the siren LED event words from EEPROM into _ram.sirenaled. Each siren owns a
		/// 40-byte record at eep_prg_sirena + index*40. The first 30 bytes are decoded as fifteen
		/// 16-bit words: five led_verde, five led_rosso and five sirena_off entries. Bytes 30 to 39
		/// are read but not decoded.
		/// </summary>
		public Boolean LeggiLedSirena(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{

			byte errore = 0xff;
			int i = 0;

			// A PortaSeriale of 0xff makes the method return false at once, with no message,
			// leaving the progress bar and _ram untouched.
			if (this.PortaSeriale == 0xff)
				return false;

			// 0xFFFF selects every siren; any other value is used directly as both the record
			// number and the sirenaled index, so it must be a valid index there.
			if (quale == 0xFFFF)
			{
				// MAX_NUM_STRUCT_LED_SIRENE must cover MAX_NUM_SIRENE * 40 bytes, or the decode
				// loop below indexes past the end of this buffer.
				byte[] data = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// One progress step per siren, advanced inside the decode loop.
				pb1.Maximum = (int)general.MAX_NUM_SIRENE;
				pb1.Value = 0;


				// The whole table is fetched in a single read starting at eep_prg_sirena; nothing
				// in _ram changes unless this read returns 0.
				errore = read_d_d(data, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.eep_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, 0xFF, 0, this.PortaSeriale, 0);


				if (errore == 0)
				{

					// Siren b starts at byte b*40. For b = 2, led_rosso[0] comes from bytes 90 and
					// 91, so values 0x34 and 0x12 give 0x1234.
					for (byte b = 0; b < general.MAX_NUM_SIRENE; b++)
					{
						_ram.sirenaled[b].led_verde[0].evento_polarita = (UInt16)(data[b * 40 + 0] + (data[b * 40 + 1] << 8));
						_ram.sirenaled[b].led_verde[1].evento_polarita = (UInt16)(data[b * 40 + 2] + (data[b * 40 + 3] << 8));
						_ram.sirenaled[b].led_verde[2].evento_polarita = (UInt16)(data[b * 40 + 4] + (data[b * 40 + 5] << 8));
						_ram.sirenaled[b].led_verde[3].evento_polarita = (UInt16)(data[b * 40 + 6] + (data[b * 40 + 7] << 8));
						_ram.sirenaled[b].led_verde[4].evento_polarita = (UInt16)(data[b * 40 + 8] + (data[b * 40 + 9] << 8));
						_ram.sirenaled[b].led_rosso[0].evento_polarita = (UInt16)(data[b * 40 + 10] + (data[b * 40 + 11] << 8));
						_ram.sirenaled[b].led_rosso[1].evento_polarita = (UInt16)(data[b * 40 + 12] + (data[b * 40 + 13] << 8));
						_ram.sirenaled[b].led_rosso[2].evento_polarita = (UInt16)(data[b * 40 + 14] + (data[b * 40 + 15] << 8));
						_ram.sirenaled[b].led_rosso[3].evento_polarita = (UInt16)(data[b * 40 + 16] + (data[b * 40 + 17] << 8));
						_ram.sirenaled[b].led_rosso[4].evento_polarita = (UInt16)(data[b * 40 + 18] + (data[b * 40 + 19] << 8));
						_ram.sirenaled[b].sirena_off[0].evento_polarita = (UInt16)(data[b * 40 + 20] + (data[b * 40 + 21] << 8));
						_ram.sirenaled[b].sirena_off[1].evento_polarita = (UInt16)(data[b * 40 + 22] + (data[b * 40 + 23] << 8));
						_ram.sirenaled[b].sirena_off[2].evento_polarita = (UInt16)(data[b * 40 + 24] + (data[b * 40 + 25] << 8));
						_ram.sirenaled[b].sirena_off[3].evento_polarita = (UInt16)(data[b * 40 + 26] + (data[b * 40 + 27] << 8));
						_ram.sirenaled[b].sirena_off[4].evento_polarita = (UInt16)(data[b * 40 + 28] + (data[b * 40 + 29] << 8));

						// Advances once per decoded siren, so the bar reaches its maximum after
						// the last one.
						pb1.Value += 1;
					}
				}
				else
				{
					// Read failures in this file pass 0 as the last MessaggioErrore argument and
					// write failures pass 1; the bar is hidden before returning false.
					MessaggioErrore("{0x0296}", errore, 0);
					pb1.Visible = false;
					return false;
				}

				pb1.Visible = false;
			}
			else
			{
				// Single siren: one 40-byte record, with a two-step bar set to 1 after the read
				// and 2 after the decode.
				byte[] data = new byte[40];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				// The record address is the table base plus quale*40, so quale 3 reads bytes 120
				// to 159 past eep_prg_sirena.
				errore = read_d_d(data, 40, mappaRam.eep_prg_sirena+(quale*40), 40, 0xFF, 0, this.PortaSeriale, 0);

				pb1.Value = 1;
				if (errore == 0)
				{
					// Same 30-byte layout as the bulk loop, with offsets relative to the start of
					// this one record.
					_ram.sirenaled[quale].led_verde[0].evento_polarita = (UInt16)(data[0] + (data[1] << 8));
					_ram.sirenaled[quale].led_verde[1].evento_polarita = (UInt16)(data[2] + (data[3] << 8));
					_ram.sirenaled[quale].led_verde[2].evento_polarita = (UInt16)(data[4] + (data[5] << 8));
					_ram.sirenaled[quale].led_verde[3].evento_polarita = (UInt16)(data[6] + (data[7] << 8));
					_ram.sirenaled[quale].led_verde[4].evento_polarita = (UInt16)(data[8] + (data[9] << 8));
					_ram.sirenaled[quale].led_rosso[0].evento_polarita = (UInt16)(data[10] + (data[11] << 8));
					_ram.sirenaled[quale].led_rosso[1].evento_polarita = (UInt16)(data[12] + (data[13] << 8));
					_ram.sirenaled[quale].led_rosso[2].evento_polarita = (UInt16)(data[14] + (data[15] << 8));
					_ram.sirenaled[quale].led_rosso[3].evento_polarita = (UInt16)(data[16] + (data[17] << 8));
					_ram.sirenaled[quale].led_rosso[4].evento_polarita = (UInt16)(data[18] + (data[19] << 8));
					_ram.sirenaled[quale].sirena_off[0].evento_polarita = (UInt16)(data[20] + (data[21] << 8));
					_ram.sirenaled[quale].sirena_off[1].evento_polarita = (UInt16)(data[22] + (data[23] << 8));
					_ram.sirenaled[quale].sirena_off[2].evento_polarita = (UInt16)(data[24] + (data[25] << 8));
					_ram.sirenaled[quale].sirena_off[3].evento_polarita = (UInt16)(data[26] + (data[27] << 8));
					_ram.sirenaled[quale].sirena_off[4].evento_polarita = (UInt16)(data[28] + (data[29] << 8));

					pb1.Value += 1;
				}
				else
				{
					MessaggioErrore("{0x0297}", errore, 0);
					pb1.Visible = false;
					return false;
				}

				pb1.Visible = false;
			}

			return true;
		}


		/// <summary>
		/// Leggo la configurazione dei sensori video
		/// </summary>
		public Boolean LeggiSensoriVideoConfigurati(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			
			byte errore = 0xff;
			// Only the first two bytes carry data, so MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI must be
			// at least 2.
			byte[] data = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];

			if (this.PortaSeriale == 0xff)
				return false;

			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			// The bar starts at 1 of 2 and moves to 2 only on success.
			pb1.Value = 1;

			errore = read_d_d(data, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 0xFF, 0, this.PortaSeriale, 0);

			if (errore == 0)
			{
				// The presence mask is rebuilt low byte first; DevPresenti.SensoriVideo is
				// overwritten only after a successful read.
				_ram.DevPresenti.SensoriVideo = (UInt16)(data[0] + (data[1] << 8));
				pb1.Value = 2;
			}
			else
			{
				MessaggioErrore("{0x0262}", errore, 0);
				pb1.Visible = false;
				return false;
			}

			pb1.Visible = false;

			return true;
		}



		/// <summary>
		/// Scrivo la configurazione dei sensori video
		/// </summary>
		public Boolean ScriviConfigurazioneSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{

			byte errore = 0xff;

			if (this.PortaSeriale == 0xff)
				return false;

			// 0xFFFF writes the mask held in _ram as it stands. Any other value is a bit position
			// added to the mask already stored in EEPROM, and this branch leaves _ram untouched.
			if (quale == 0xFFFF)
			{
				byte[] data = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 1;


				// Splits the mask low byte first, so 0x0005 becomes data[0] = 0x05 and data[1] =
				// 0x00; any further bytes of the fresh buffer stay 0.
				data[0] = (byte)((_ram.DevPresenti.SensoriVideo & 0x00FF));
				data[1] = (byte)((_ram.DevPresenti.SensoriVideo & 0xFF00) >> 8);

				errore = write_d_d(data, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 0xFF, 0, this.PortaSeriale, 0);

				if (errore == 0)
				{
					pb1.Value = 2;
					pb1.Visible = false;
					return true;
				}
				else
				{
					MessaggioErrore("{0x0263}", errore, 1);
					pb1.Visible = false;
					return false;
				}
			}
			else
			{
				// Read-modify-write: the stored mask is fetched first so that sensors already
				// marked present keep their bits.
				byte[] data = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];

				errore = read_d_d(data, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 0xFF, 0, this.PortaSeriale, 0);

				// The progress bar is shown only after the read has completed.
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				UInt16 sel = 0;
				if (errore == 0)
				{
					sel = (UInt16)(data[0] + (data[1] << 8));
				}
				else
				{
					MessaggioErrore("{0x0264}", errore, 0);
					pb1.Visible = false;
					return false;
				}

				// SetBit16 is called with true, so this branch can only add sensor quale to the
				// mask, never remove it. The (byte) cast keeps only the low 8 bits of quale.
				sel = myLib.general.SetBit16(sel, (byte)quale, true);

				data[0] = (byte)((sel & 0x00FF));
				data[1] = (byte)((sel & 0xFF00) >> 8);

				// The buffer written back is the one just read, so any bytes beyond the first two
				// go back unchanged.
				errore = write_d_d(data, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 0xFF, 0, this.PortaSeriale, 0);

				if (errore == 0)
				{
					pb1.Value = 2;
					pb1.Visible = false;
					return true;
				}
				else
				{
					MessaggioErrore("{0x0265}", errore, 1);
					pb1.Visible = false;
					return false;
				}
			}
		}


		/// <summary>
		/// Packs each video sensor from _ram.SensoriVideo into a 115-byte record and writes it at
		/// eep_prg_video + index*115. Bytes 0-1 hold aree, 2-7 the general image settings, 8-13 the
		/// pre-trigger settings and 14 a flag byte. Ten 10-byte event slots fill bytes 15 to 114.
		/// LeggiSensoriVideo decodes this same layout, so the two must change together.
		/// </summary>
		public Boolean ScriviSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{

			byte errore = 0xff;

			if (this.PortaSeriale == 0xff)
				return false;

			if (quale == 0xFFFF)
			{
				// MAX_NUM_STRUCT_SENSORIVIDEO must be at least MAX_NUM_SENSORIVIDEO * 115, or the
				// packing loop writes past this buffer.
				byte[] data = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO];
				byte i;
				byte j;

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				//Converto i parametri
				i = 0;
				for (; i < general.MAX_NUM_SENSORIVIDEO; i++)
				{
					// Sensor i starts at byte i*115, so sensor 2 begins at byte 230.
					data[(i * 115) + 0] = (byte)((_ram.SensoriVideo[i].aree & 0x00FF));
					data[(i * 115) + 1] = (byte)((_ram.SensoriVideo[i].aree & 0xFF00) >> 8);

					data[(i * 115) + 2] = _ram.SensoriVideo[i].video_gen.exposure;
					data[(i * 115) + 3] = _ram.SensoriVideo[i].video_gen.ligth_frequency;
					data[(i * 115) + 4] = _ram.SensoriVideo[i].video_gen.saturation;

					data[(i * 115) + 5] = _ram.SensoriVideo[i].video_gen.brightness;
					data[(i * 115) + 6] = _ram.SensoriVideo[i].video_gen.contrast;
					data[(i * 115) + 7] = _ram.SensoriVideo[i].video_gen.term_fisico;

					data[(i * 115) + 8] = _ram.SensoriVideo[i].video_gen.pre_trigger.n_frames;
					data[(i * 115) + 9] = _ram.SensoriVideo[i].video_gen.pre_trigger.frames_rate;
					data[(i * 115) + 10] = _ram.SensoriVideo[i].video_gen.pre_trigger.risoluzione;
					data[(i * 115) + 11] = _ram.SensoriVideo[i].video_gen.pre_trigger.qualita;
					data[(i * 115) + 12] = _ram.SensoriVideo[i].video_gen.pre_trigger.zoom;
					data[(i * 115) + 13] = _ram.SensoriVideo[i].video_gen.pre_trigger.audio;

					// The flag byte is zeroed first, so bits 4 to 7 are always written as 0. A bit
					// is set only when the _ram value is exactly 1, so a stored 2 is written as a
					// cleared bit.
					data[(i * 115) + 14] = (byte)0x00;
					data[(i * 115) + 14] = myLib.general.SetBit(data[(i * 115) + 14], 0, _ram.SensoriVideo[i].video_gen.video_gen_options.day_night_auto == 1);
					data[(i * 115) + 14] = myLib.general.SetBit(data[(i * 115) + 14], 1, _ram.SensoriVideo[i].video_gen.video_gen_options.ligth_frequency == 1);
					data[(i * 115) + 14] = myLib.general.SetBit(data[(i * 115) + 14], 2, _ram.SensoriVideo[i].video_gen.video_gen_options.flip == 1);
					data[(i * 115) + 14] = myLib.general.SetBit(data[(i * 115) + 14], 3, _ram.SensoriVideo[i].video_gen.video_gen_options.mirror == 1);

					j = 0;
					for (; j < 10; j++)
					{
						// Event j of sensor i sits at i*115 + 15 + j*10. For i = 1 and j = 3 that
						// is 115 + 15 + 30 = 160, so num_evento goes in bytes 160-161 and the
						// illuminator intensity in byte 169.
						data[(i * 115) + 15 + (j * 10)] = (byte)((_ram.SensoriVideo[i].video_events[j].num_evento & 0x00FF));
						data[(i * 115) + 15 + (j * 10) + 1] = (byte)((_ram.SensoriVideo[i].video_events[j].num_evento & 0xFF00) >> 8);

						data[(i * 115) + 15 + (j * 10) + 2] = _ram.SensoriVideo[i].video_events[j].post_trigger.n_frames;
						data[(i * 115) + 15 + (j * 10) + 3] = _ram.SensoriVideo[i].video_events[j].post_trigger.frames_rate;
						data[(i * 115) + 15 + (j * 10) + 4] = _ram.SensoriVideo[i].video_events[j].post_trigger.risoluzione;
						data[(i * 115) + 15 + (j * 10) + 5] = _ram.SensoriVideo[i].video_events[j].post_trigger.qualita;
						data[(i * 115) + 15 + (j * 10) + 6] = _ram.SensoriVideo[i].video_events[j].post_trigger.zoom;
						data[(i * 115) + 15 + (j * 10) + 7] = _ram.SensoriVideo[i].video_events[j].post_trigger.audio;

						// Event flag byte, packed like byte 14: bit 0 bianco_nero, 1 illuminatore,
						// 2 pre_trigger, 3 post_trigger.
						data[(i * 115) + 15 + (j * 10) + 8] = (byte)0x00;
						data[(i * 115) + 15 + (j * 10) + 8] = myLib.general.SetBit(data[(i * 115) + 15 + (j * 10) + 8], 0, _ram.SensoriVideo[i].video_events[j].event_options.bianco_nero == 1);
						data[(i * 115) + 15 + (j * 10) + 8] = myLib.general.SetBit(data[(i * 115) + 15 + (j * 10) + 8], 1, _ram.SensoriVideo[i].video_events[j].event_options.illuminatore == 1);
						data[(i * 115) + 15 + (j * 10) + 8] = myLib.general.SetBit(data[(i * 115) + 15 + (j * 10) + 8], 2, _ram.SensoriVideo[i].video_events[j].event_options.pre_trigger == 1);
						data[(i * 115) + 15 + (j * 10) + 8] = myLib.general.SetBit(data[(i * 115) + 15 + (j * 10) + 8], 3, _ram.SensoriVideo[i].video_events[j].event_options.post_trigger == 1);

						data[(i * 115) + 15 + (j * 10) + 9] = _ram.SensoriVideo[i].video_events[j].intensita_illuminatore;
					}
				}

				pb1.Value = 1;

				// All sensors are written in one transfer starting at eep_prg_video.
				errore = write_d_d(data, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, mappaRam.eep_prg_video, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, 0xFF, 0, this.PortaSeriale, 0);

				pb1.Value = 2;
				// The bar is hidden before the result is checked, so it disappears on both success
				// and failure.
				pb1.Visible = false;

				if (errore == 0)
				{
					return true;
				}
				else
				{

					MessaggioErrore("{0x0294}", errore, 1);
					return false;
				}
			}
			else
			{
				// Single sensor: the same 115-byte layout with offsets relative to the record
				// start; quale must be a valid SensoriVideo index.
				byte[] data = new byte[115];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				data[0] = (byte)((_ram.SensoriVideo[quale].aree & 0x00FF));
				data[1] = (byte)((_ram.SensoriVideo[quale].aree & 0xFF00) >> 8);

				data[2] = _ram.SensoriVideo[quale].video_gen.exposure;
				data[3] = _ram.SensoriVideo[quale].video_gen.ligth_frequency;
				data[4] = _ram.SensoriVideo[quale].video_gen.saturation;

				data[5] = _ram.SensoriVideo[quale].video_gen.brightness;
				data[6] = _ram.SensoriVideo[quale].video_gen.contrast;
				data[7] = _ram.SensoriVideo[quale].video_gen.term_fisico;

				data[8] = _ram.SensoriVideo[quale].video_gen.pre_trigger.n_frames;
				data[9] = _ram.SensoriVideo[quale].video_gen.pre_trigger.frames_rate;
				data[10] = _ram.SensoriVideo[quale].video_gen.pre_trigger.risoluzione;
				data[11] = _ram.SensoriVideo[quale].video_gen.pre_trigger.qualita;
				data[12] = _ram.SensoriVideo[quale].video_gen.pre_trigger.zoom;
				data[13] = _ram.SensoriVideo[quale].video_gen.pre_trigger.audio;

				data[14] = (byte)0x00;
				data[14] = myLib.general.SetBit(data[14], 0, _ram.SensoriVideo[quale].video_gen.video_gen_options.day_night_auto == 1);
				data[14] = myLib.general.SetBit(data[14], 1, _ram.SensoriVideo[quale].video_gen.video_gen_options.ligth_frequency == 1);
				data[14] = myLib.general.SetBit(data[14], 2, _ram.SensoriVideo[quale].video_gen.video_gen_options.flip == 1);
				data[14] = myLib.general.SetBit(data[14], 3, _ram.SensoriVideo[quale].video_gen.video_gen_options.mirror == 1);

				byte j = 0;
				for (; j < 10; j++)
				{
					data[15 + (j * 10)] = (byte)((_ram.SensoriVideo[quale].video_events[j].num_evento & 0x00FF));
					data[15 + (j * 10) + 1] = (byte)((_ram.SensoriVideo[quale].video_events[j].num_evento & 0xFF00) >> 8);

					data[15 + (j * 10) + 2] = _ram.SensoriVideo[quale].video_events[j].post_trigger.n_frames;
					data[15 + (j * 10) + 3] = _ram.SensoriVideo[quale].video_events[j].post_trigger.frames_rate;
					data[15 + (j * 10) + 4] = _ram.SensoriVideo[quale].video_events[j].post_trigger.risoluzione;
					data[15 + (j * 10) + 5] = _ram.SensoriVideo[quale].video_events[j].post_trigger.qualita;
					data[15 + (j * 10) + 6] = _ram.SensoriVideo[quale].video_events[j].post_trigger.zoom;
					data[15 + (j * 10) + 7] = _ram.SensoriVideo[quale].video_events[j].post_trigger.audio;

					data[15 + (j * 10) + 8] = (byte)0x00;
					data[15 + (j * 10) + 8] = myLib.general.SetBit(data[15 + (j * 10) + 8], 0, _ram.SensoriVideo[quale].video_events[j].event_options.bianco_nero == 1);
					data[15 + (j * 10) + 8] = myLib.general.SetBit(data[15 + (j * 10) + 8], 1, _ram.SensoriVideo[quale].video_events[j].event_options.illuminatore == 1);
					data[15 + (j * 10) + 8] = myLib.general.SetBit(data[15 + (j * 10) + 8], 2, _ram.SensoriVideo[quale].video_events[j].event_options.pre_trigger == 1);
					data[15 + (j * 10) + 8] = myLib.general.SetBit(data[15 + (j * 10) + 8], 3, _ram.SensoriVideo[quale].video_events[j].event_options.post_trigger == 1);

					data[15 + (j * 10) + 9] = _ram.SensoriVideo[quale].video_events[j].intensita_illuminatore;
				}

				pb1.Value = 1;

				// The address is eep_prg_video + quale*115, so quale 4 lands 460 bytes past the
				// table base.
				errore = write_d_d(data, 115, mappaRam.eep_prg_video + (quale * 115), 115, 0xFF, 0, this.PortaSeriale, 0);

				pb1.Value = 2;
				pb1.Visible = false;

				// Success falls through to the shared return true at the end.
				if (errore == 0)
				{
				}
				else
				{
					MessaggioErrore("{0x0295}", errore, 1);
					return false;
				}
			}

			return true;
		}


		/// <summary>
		/// Reverse of ScriviSensoriVideo: reads 115-byte records from eep_prg_video and unpacks
		/// them into _ram.SensoriVideo at the same offsets. Flags are taken only from bits 0-3 of
		/// byte 14 and of each event's byte 8; the higher bits are ignored.
		/// </summary>
		public Boolean LeggiSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{

			byte errore = 0xff;
			int i = 0;

			if (this.PortaSeriale == 0xff)
				return false;

			if (quale == 0xFFFF)
			{
				byte[] data = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO];
				byte b;

				pb1.Visible = true;
				pb1.Minimum = 0;
				// One progress step per sensor in the bulk case.
				pb1.Maximum = (int)general.MAX_NUM_SENSORIVIDEO;
				pb1.Value = 0;


				// One read covers the whole table, and _ram changes only if it returns 0, so a
				// failed read leaves every sensor as it was.
				errore = read_d_d(data, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, mappaRam.eep_prg_video, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, 0xFF, 0, this.PortaSeriale, 0);


				if (errore == 0)
				{

					b = 0;
					for (; b < general.MAX_NUM_SENSORIVIDEO; b++)
					{
						// Sensor b's record starts at b*115, and its aree word is rebuilt low byte
						// first.
						_ram.SensoriVideo[b].aree = (UInt16)(data[(b * 115) + 0] + (data[(b * 115) + 1] << 8));

						_ram.SensoriVideo[b].video_gen.exposure = data[(b * 115) + 2];
						_ram.SensoriVideo[b].video_gen.ligth_frequency = data[(b * 115) + 3];
						_ram.SensoriVideo[b].video_gen.saturation = data[(b * 115) + 4];

						_ram.SensoriVideo[b].video_gen.brightness = data[(b * 115) + 5];
						_ram.SensoriVideo[b].video_gen.contrast = data[(b * 115) + 6];
						_ram.SensoriVideo[b].video_gen.term_fisico = data[(b * 115) + 7];

						_ram.SensoriVideo[b].video_gen.pre_trigger.n_frames = data[(b * 115) + 8];
						_ram.SensoriVideo[b].video_gen.pre_trigger.frames_rate = data[(b * 115) + 9];
						_ram.SensoriVideo[b].video_gen.pre_trigger.risoluzione = data[(b * 115) + 10];
						_ram.SensoriVideo[b].video_gen.pre_trigger.qualita = data[(b * 115) + 11];
						_ram.SensoriVideo[b].video_gen.pre_trigger.zoom = data[(b * 115) + 12];
						_ram.SensoriVideo[b].video_gen.pre_trigger.audio = data[(b * 115) + 13];

						// Each flag bit becomes exactly 1 or 0, matching the == 1 tests used when
						// writing, so a read-then-write round trip keeps the flags.
						_ram.SensoriVideo[b].video_gen.video_gen_options.day_night_auto = Convert.ToByte(myLib.general.IsBitSet(data[(b * 115) + 14],0) ? 1 : 0);
						_ram.SensoriVideo[b].video_gen.video_gen_options.ligth_frequency = Convert.ToByte(myLib.general.IsBitSet(data[(b * 115) + 14], 1) ? 1 : 0);
						_ram.SensoriVideo[b].video_gen.video_gen_options.flip = Convert.ToByte(myLib.general.IsBitSet(data[(b * 115) + 14], 2) ? 1 : 0);
						_ram.SensoriVideo[b].video_gen.video_gen_options.mirror = Convert.ToByte(myLib.general.IsBitSet(data[(b * 115) + 14], 3) ? 1 : 0);

						byte j = 0;
						for (; j < 10; j++)
						{
							// Event j starts at b*115 + 15 + j*10, and the ten slots fill bytes 15
							// to 114 of the record.
							_ram.SensoriVideo[b].video_events[j].num_evento = (UInt16)(data[(b * 115) + 15 + (j*10) + 0] + (data[(b * 115) + 15 + (j * 10) + 1] << 8));

							_ram.SensoriVideo[b].video_events[j].post_trigger.n_frames = data[(b * 115) + 15 + (j * 10) + 2];
							_ram.SensoriVideo[b].video_events[j].post_trigger.frames_rate = data[(b * 115) + 15 + (j * 10) + 3];
							_ram.SensoriVideo[b].video_events[j].post_trigger.risoluzione = data[(b * 115) + 15 + (j * 10) + 4];
							_ram.SensoriVideo[b].video_events[j].post_trigger.qualita = data[(b * 115) + 15 + (j * 10) + 5];
							_ram.SensoriVideo[b].video_events[j].post_trigger.zoom = data[(b * 115) + 15 + (j * 10) + 6];
							_ram.SensoriVideo[b].video_events[j].post_trigger.audio = data[(b * 115) + 15 + (j * 10) + 7];

							_ram.SensoriVideo[b].video_events[j].event_options.bianco_nero = Convert.ToByte(myLib.general.IsBitSet(data[(b * 115) + 15 + (j * 10) + 8], 0) ? 1 : 0);
							_ram.SensoriVideo[b].video_events[j].event_options.illuminatore = Convert.ToByte(myLib.general.IsBitSet(data[(b * 115) + 15 + (j * 10) + 8], 1) ? 1 : 0);
							_ram.SensoriVideo[b].video_events[j].event_options.pre_trigger = Convert.ToByte(myLib.general.IsBitSet(data[(b * 115) + 15 + (j * 10) + 8], 2) ? 1 : 0);
							_ram.SensoriVideo[b].video_events[j].event_options.post_trigger = Convert.ToByte(myLib.general.IsBitSet(data[(b * 115) + 15 + (j * 10) + 8], 3) ? 1 : 0);

							_ram.SensoriVideo[b].video_events[j].intensita_illuminatore = data[(b * 115) + 15 + (j * 10) + 9];
						}

						pb1.Value += 1;
					}
				}
				else
				{
					MessaggioErrore("{0x0296}", errore, 0);
					pb1.Visible = false;
					return false;
				}

				pb1.Visible = false;
			}
			else
			{
				// Single sensor: a two-step bar set to 1 after the read and 2 after decoding.
				byte[] data = new byte[115];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				// Reads only record quale at eep_prg_video + quale*115; the other sensors in _ram
				// are not touched.
				errore = read_d_d(data, 115, mappaRam.eep_prg_video+(quale*115), 115, 0xFF, 0, this.PortaSeriale, 0);

				pb1.Value = 1;

				if (errore == 0)
				{
					// The offsets match the bulk loop with the b*115 term removed.
					_ram.SensoriVideo[quale].aree = (UInt16)(data[0] + (data[1] << 8));

					_ram.SensoriVideo[quale].video_gen.exposure = data[2];
					_ram.SensoriVideo[quale].video_gen.ligth_frequency = data[3];
					_ram.SensoriVideo[quale].video_gen.saturation = data[4];

					_ram.SensoriVideo[quale].video_gen.brightness = data[5];
					_ram.SensoriVideo[quale].video_gen.contrast = data[6];
					_ram.SensoriVideo[quale].video_gen.term_fisico = data[7];

					_ram.SensoriVideo[quale].video_gen.pre_trigger.n_frames = data[8];
					_ram.SensoriVideo[quale].video_gen.pre_trigger.frames_rate = data[9];
					_ram.SensoriVideo[quale].video_gen.pre_trigger.risoluzione = data[10];
					_ram.SensoriVideo[quale].video_gen.pre_trigger.qualita = data[11];
					_ram.SensoriVideo[quale].video_gen.pre_trigger.zoom = data[12];
					_ram.SensoriVideo[quale].video_gen.pre_trigger.audio = data[13];

					_ram.SensoriVideo[quale].video_gen.video_gen_options.day_night_auto = Convert.ToByte(myLib.general.IsBitSet(data[14], 0) ? 1 : 0);
					_ram.SensoriVideo[quale].video_gen.video_gen_options.ligth_frequency = Convert.ToByte(myLib.general.IsBitSet(data[14], 1) ? 1 : 0);
					_ram.SensoriVideo[quale].video_gen.video_gen_options.flip = Convert.ToByte(myLib.general.IsBitSet(data[14], 2) ? 1 : 0);
					_ram.SensoriVideo[quale].video_gen.video_gen_options.mirror = Convert.ToByte(myLib.general.IsBitSet(data[14], 3) ? 1 : 0);

					byte j = 0;
					for (; j < 10; j++)
					{
						_ram.SensoriVideo[quale].video_events[j].num_evento = (UInt16)(data[15 + (j * 10) + 0] + (data[15 + (j * 10) + 1] << 8));

						_ram.SensoriVideo[quale].video_events[j].post_trigger.n_frames = data[15 + (j * 10) + 2];
						_ram.SensoriVideo[quale].video_events[j].post_trigger.frames_rate = data[15 + (j * 10) + 3];
						_ram.SensoriVideo[quale].video_events[j].post_trigger.risoluzione = data[15 + (j * 10) + 4];
						_ram.SensoriVideo[quale].video_events[j].post_trigger.qualita = data[15 + (j * 10) + 5];
						_ram.SensoriVideo[quale].video_events[j].post_trigger.zoom = data[15 + (j * 10) + 6];
						_ram.SensoriVideo[quale].video_events[j].post_trigger.audio = data[15 + (j * 10) + 7];

						_ram.SensoriVideo[quale].video_events[j].event_options.bianco_nero = Convert.ToByte(myLib.general.IsBitSet(data[15 + (j * 10) + 8], 0) ? 1 : 0);
						_ram.SensoriVideo[quale].video_events[j].event_options.illuminatore = Convert.ToByte(myLib.general.IsBitSet(data[15 + (j * 10) + 8], 1) ? 1 : 0);
						_ram.SensoriVideo[quale].video_events[j].event_options.pre_trigger = Convert.ToByte(myLib.general.IsBitSet(data[15 + (j * 10) + 8], 2) ? 1 : 0);
						_ram.SensoriVideo[quale].video_events[j].event_options.post_trigger = Convert.ToByte(myLib.general.IsBitSet(data[15 + (j * 10) + 8], 3) ? 1 : 0);

						_ram.SensoriVideo[quale].video_events[j].intensita_illuminatore = data[15 + (j * 10) + 9];
					}

					// Brings the bar to 2, its maximum, just before it is hidden.
					pb1.Value += 1;
				}
				else
				{
					MessaggioErrore("{0x0297}", errore, 0);
					pb1.Visible = false;
					return false;
				}

				pb1.Visible = false;
			}

			return true;
		}


		/// <summary>
		/// Converts the equation of programmable event quale into its 48-byte EEPROM form with
		/// equazione_to_eeprom, then writes it at eep_equation_prg + quale*48. Unlike the other
		/// transfers here, quale has no 0xFFFF case and is always used as an index into
		/// _ram.eventoprogr.
		/// </summary>
		public Boolean ScriviEventiProgrammabili(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte errore = 0xff;
			byte[] app = new byte[48];	// stringa di ingresso equazione

			if (this.PortaSeriale == 0xFF)
				return false;

			// Two steps, conversion then write; Minimum is left at whatever value earlier calls
			// set.
			pb1.Maximum = 2;
			pb1.Value = 0;
			pb1.Visible = true;

			// Carica il buffer di trasferimento con l'equazione convertita
			errore = equazione_to_eeprom(_ram.eventoprogr[quale].evprog, app);

			// A non-zero conversion result skips the write entirely, so EEPROM keeps its previous
			// equation.
			if (errore == 0)
			{
				// The converted buffer goes to slot quale, which begins quale*48 bytes past
				// eep_equation_prg, so quale 2 lands at offset 96.
				pb1.Value += 1;

				// Invio dell'equazione convertita al campo specifico all'interno dell'eeprom per 
				// l'equazione 'quale'
				errore = write_d_d(app, 48, mappaRam.eep_equation_prg + quale * 48, 48, 0xff, 0, this.PortaSeriale, 0);
				
				pb1.Value += 1;
				if (errore == 0)
				{
					pb1.Visible = false;
					return true;
				}
				else
				{
					pb1.Visible = false;
					MessaggioErrore("{0x0298}", errore, 1);
					
					return false;
				}
			}
			else
			{
				// Conversion errors go through MessaggioErroreEquazione, which takes no read/write
				// flag, unlike the transfer errors.
				pb1.Visible = false;
				// Questo messaggio appare quando l'equazione immessa nel campo specifico
				// dal cliente è errata 
				MessaggioErroreEquazione("{0x0299}", errore);
				return false;
			}

		}
	}
}
