/*
 * Converts a control-panel programming held in _RamGlobaleSOURCE into the layout of a later
 * firmware version in _RamGlobaleDEST. EseguiConversioneSoluzione picks a routine for each version
 * pair from the first three characters of the source and destination firmware strings. For a 6.0
 * destination it then copies the dimmer/event outputs, and in every case it finally copies the
 * description texts with TrasferisciDescrizioni. Each routine shown fills a buffer from the
 * source, rewrites it with TrasformaBuffer, builds and initializes a fresh destination and reads
 * the buffer back into it. It then converts the voice-message flash buffer through a chain of
 * one-step transfers, each given a language-specific message file, and moves the message
 * descriptions to their renumbered slots.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;

using System.Text;
using System.Resources;

namespace Centrale5
{
	/// <summary>
	/// Summary description for frmConversioneGuidataVersione.
	/// </summary>
	public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns 0 on every path. Both firmware strings must hold at least three characters,
		/// because Substring(0, 3) throws ArgumentOutOfRangeException otherwise. Only the prefix is
		/// compared, so "5.10" and "5.1x" select the same branch. A pair with no case, such as
		/// source "3.0" to destination "2.0", runs no conversion routine, yet the 6.0 block and the
		/// description transfer below still run on whatever _RamGlobaleDEST holds.
		/// </summary>
		private byte EseguiConversioneSoluzione()
		{   
			byte lStato;
			string lStatus="";

			lStato = general.TIPO_CENTRALE_SELEZIONATA;
			lStatus = general.FIRMWARE_CENTRALE_SELEZIONATA;  

			// The outer switch is on the source prefix, and each inner switch lists destinations
			// at or after the source: for example "2.0" to "6.0" calls
			// EseguiConversioneSoluzione_20to60.
			switch (_FirmwareSOURCE.Substring(0, 3))
			{
				case "1.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "2.0":
							EseguiConversioneSoluzione_10to20();
							break;

						case "2.1":
							EseguiConversioneSoluzione_10to21();
							break;

						case "3.0":
							EseguiConversioneSoluzione_10to30();
							break;

						case "4.0":
							EseguiConversioneSoluzione_10to40();
							break;

						case "5.0":
							EseguiConversioneSoluzione_10to50();
							break;

						case "5.1":
							EseguiConversioneSoluzione_10to51();
							break;

                        case "6.0":
                            EseguiConversioneSoluzione_10to60();
                            break;
					}
					break;

				case "2.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "2.1":
							EseguiConversioneSoluzione_20to21();
							break;

						case "3.0":
							EseguiConversioneSoluzione_20to30();
							break;

						case "4.0":
							EseguiConversioneSoluzione_20to40();
							break;

						case "5.0":
							EseguiConversioneSoluzione_20to50();
							break;

						case "5.1":
							EseguiConversioneSoluzione_20to51();
							break;

                        case "6.0":
                            EseguiConversioneSoluzione_20to60();
                            break;

                    }
					break;

				case "2.1":					
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "3.0":
							EseguiConversioneSoluzione_21to30();
							break;

						case "4.0":
							EseguiConversioneSoluzione_21to40();
							break;

						case "5.0":
							EseguiConversioneSoluzione_21to50();
							break;

						case "5.1":
							EseguiConversioneSoluzione_21to51();
							break;

                        case "6.0":
                            EseguiConversioneSoluzione_21to60();
                            break;

                    }
					break;

				case "3.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "4.0":
							EseguiConversioneSoluzione_30to40();
							break;

						case "5.0":
							EseguiConversioneSoluzione_30to50();
							break;

						case "5.1":
							EseguiConversioneSoluzione_30to51();
							break;

                        case "6.0":
                            EseguiConversioneSoluzione_30to60();
                            break;

                    }
					break;

				case "4.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "5.0":
							EseguiConversioneSoluzione_40to50();
							break;

						case "5.1":
							EseguiConversioneSoluzione_40to51();
							break;

                        case "6.0":
                            EseguiConversioneSoluzione_40to60();
                            break;
                    }

					// For sources 4.0 and later, EseguiConversionePinKey runs after the inner
					// switch whether or not a destination case matched.
					EseguiConversionePinKey();
					break;

				case "5.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						// A same-version pair such as 5.0 to 5.0 still goes through its own
						// routine rather than being skipped.
						case "5.0":
							EseguiConversioneSoluzione_50to50();
							break;

						case "5.1":
							EseguiConversioneSoluzione_50to51();
							break;

                        case "6.0":
                            EseguiConversioneSoluzione_50to60();
                            break;

                    }

					EseguiConversionePinKey();
					break;

				case "5.1":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "5.1":
							EseguiConversioneSoluzione_51to51();
							break;

                        case "6.0":
                            EseguiConversioneSoluzione_51to60();
                            break;

                    }

					EseguiConversionePinKey();
					break;

				// A 6.0 source has only the 6.0 destination case; any other destination runs no
				// routine but still reaches EseguiConversionePinKey.
				case "6.0":
					switch (_FirmwareDEST.Substring(0, 3))
					{
						case "6.0":
							EseguiConversioneSoluzione_60to60();
                            break;
                    }

					EseguiConversionePinKey();
					break;

            }

            //CICLO + organizzato
            if (_FirmwareDEST.Substring(0, 3) == "6.0")
            {
                //reset delle uscite dimmer / eventi
                general.InizializzaUsciteDimmerEventi(ref _RamGlobaleDEST.uscite_dimmer_eventi, _DatiGlobali);
                // For a 6.0 destination, the outputs are first reset by
                // general.InizializzaUsciteDimmerEventi and then overwritten entry by entry from
                // the source. The loops are bounded by the source array lengths and use the same
                // indices on the destination, so each destination array must be at least as long
                // as its source counterpart. This block must follow the conversion routine,
                // because the routines shown assign a new Tag_RAM_Globale to _RamGlobaleDEST and
                // would discard any earlier writes.
                for (int i = 0; i < _RamGlobaleSOURCE.uscite_dimmer_eventi.Length; i++)
                {
                    _RamGlobaleDEST.uscite_dimmer_eventi[i].Descrizione = _RamGlobaleSOURCE.uscite_dimmer_eventi[i].Descrizione;
                    for (int j = 0; j < _RamGlobaleSOURCE.uscite_dimmer_eventi[i].out_dimm_evt.Length; j++)
                    {
                        // Only uscita and valore are copied for each element; any other fields of
                        // out_dimm_evt keep the values left by the reset.
                        _RamGlobaleDEST.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = _RamGlobaleSOURCE.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita;
                        _RamGlobaleDEST.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = _RamGlobaleSOURCE.uscite_dimmer_eventi[i].out_dimm_evt[j].valore;
                    }
                }
            }


            //Trasferisco le descrizioni
            TrasferisciDescrizioni(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            return (0);
		}
		//----------------------------------------------------------------
		private void TrasferisciDescrizioni(general.Tag_RAM_Globale _RamGlobaleSOURCE, ref general.Tag_RAM_Globale _RamGlobaleDEST)
		{
			// The parameters share the names of the form's fields and hide them inside this
			// method, and the destination is passed by ref. Each loop walks the source array but
			// writes only where the index also fits the destination, so the shorter array decides
			// how many descriptions move. With 64 source zones and 32 destination zones, entries
			// 0–31 are copied and 32–63 are dropped. With the sizes reversed, destination entries
			// 32–63 keep their prior text.
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.aree.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.aree.Length && i < _RamGlobaleDEST.Descrizioni.aree.Length)
					_RamGlobaleDEST.Descrizioni.aree[i].descrizione=_RamGlobaleSOURCE.Descrizioni.aree[i].descrizione;
			}
			// The same bounded copy repeats for every description category below; only the
			// descrizione field of each element is transferred.
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.timers.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.timers.Length && i < _RamGlobaleDEST.Descrizioni.timers.Length)
					_RamGlobaleDEST.Descrizioni.timers[i].descrizione=_RamGlobaleSOURCE.Descrizioni.timers[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.telefono.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.telefono.Length && i < _RamGlobaleDEST.Descrizioni.telefono.Length)
					_RamGlobaleDEST.Descrizioni.telefono[i].descrizione=_RamGlobaleSOURCE.Descrizioni.telefono[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.modins.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.modins.Length && i < _RamGlobaleDEST.Descrizioni.modins.Length)
					_RamGlobaleDEST.Descrizioni.modins[i].descrizione=_RamGlobaleSOURCE.Descrizioni.modins[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.macro.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.macro.Length && i < _RamGlobaleDEST.Descrizioni.macro.Length)
					_RamGlobaleDEST.Descrizioni.macro[i].descrizione=_RamGlobaleSOURCE.Descrizioni.macro[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.chiavi.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.chiavi.Length && i < _RamGlobaleDEST.Descrizioni.chiavi.Length)
					_RamGlobaleDEST.Descrizioni.chiavi[i].descrizione=_RamGlobaleSOURCE.Descrizioni.chiavi[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.codici.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.codici.Length && i < _RamGlobaleDEST.Descrizioni.codici.Length)
					_RamGlobaleDEST.Descrizioni.codici[i].descrizione=_RamGlobaleSOURCE.Descrizioni.codici[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.zone.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.zone.Length && i < _RamGlobaleDEST.Descrizioni.zone.Length)
					_RamGlobaleDEST.Descrizioni.zone[i].descrizione=_RamGlobaleSOURCE.Descrizioni.zone[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.fisici.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.fisici.Length && i < _RamGlobaleDEST.Descrizioni.fisici.Length)
					_RamGlobaleDEST.Descrizioni.fisici[i].descrizione=_RamGlobaleSOURCE.Descrizioni.fisici[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.logici.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.logici.Length && i < _RamGlobaleDEST.Descrizioni.logici.Length)
					_RamGlobaleDEST.Descrizioni.logici[i].descrizione=_RamGlobaleSOURCE.Descrizioni.logici[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.tastiere.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.tastiere.Length && i < _RamGlobaleDEST.Descrizioni.tastiere.Length)
					_RamGlobaleDEST.Descrizioni.tastiere[i].descrizione=_RamGlobaleSOURCE.Descrizioni.tastiere[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.proxi.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.proxi.Length && i < _RamGlobaleDEST.Descrizioni.proxi.Length)
					_RamGlobaleDEST.Descrizioni.proxi[i].descrizione=_RamGlobaleSOURCE.Descrizioni.proxi[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.expander.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.expander.Length && i < _RamGlobaleDEST.Descrizioni.expander.Length)
					_RamGlobaleDEST.Descrizioni.expander[i].descrizione=_RamGlobaleSOURCE.Descrizioni.expander[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.sirene.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.sirene.Length && i < _RamGlobaleDEST.Descrizioni.sirene.Length)
					_RamGlobaleDEST.Descrizioni.sirene[i].descrizione=_RamGlobaleSOURCE.Descrizioni.sirene[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.superkeys.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.superkeys.Length && i < _RamGlobaleDEST.Descrizioni.superkeys.Length)
					_RamGlobaleDEST.Descrizioni.superkeys[i].descrizione=_RamGlobaleSOURCE.Descrizioni.superkeys[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.uscitefisse.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.uscitefisse.Length && i < _RamGlobaleDEST.Descrizioni.uscitefisse.Length)
					_RamGlobaleDEST.Descrizioni.uscitefisse[i].descrizione=_RamGlobaleSOURCE.Descrizioni.uscitefisse[i].descrizione;
			}
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.smartlink.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.smartlink.Length && i < _RamGlobaleDEST.Descrizioni.smartlink.Length)
					_RamGlobaleDEST.Descrizioni.smartlink[i].descrizione=_RamGlobaleSOURCE.Descrizioni.smartlink[i].descrizione;
			}
			//item 430
			for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.smartlink.Length; i++)
			{
				if (i < _RamGlobaleSOURCE.Descrizioni.smartlink.Length && i < _RamGlobaleDEST.Descrizioni.smartlink.Length)
					_RamGlobaleDEST.Descrizioni.smartlink[i].descrizione=_RamGlobaleSOURCE.Descrizioni.smartlink[i].descrizione;
			}
            //item 65
            for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.eventiprogrammabili.Length; i++)
            {
                // Programmable-event descriptions follow the same rule; if the array is empty on
                // either side, nothing is copied.
                if (i < _RamGlobaleSOURCE.Descrizioni.eventiprogrammabili.Length && i < _RamGlobaleDEST.Descrizioni.eventiprogrammabili.Length)
                    _RamGlobaleDEST.Descrizioni.eventiprogrammabili[i].descrizione = _RamGlobaleSOURCE.Descrizioni.eventiprogrammabili[i].descrizione;
            }
        }
		//----------------------------------------------------------------
		private byte EseguiConversioneSoluzione_10to20()
		{
			/***********************/
			byte err=0;
			System.Text.Encoding m_cqST;

			// The order is required: the buffer is filled in the 1.0–3.0 layout and rewritten for
			// 2.0 before LeggiProgrammazioneDaBuffer_20 reads it. The destination is created and
			// initialized before that read, so the read lands in the new object.
			CopiaProgrammazioneSuBuffer10_30();
			TrasformaBuffer("1.0", "2.0");
			// This replaces _RamGlobaleDEST entirely, so nothing written to the destination before
			// this call survives.
			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "2.0x");
			_ClienteDST.Firmware = _FirmwareDEST;
			_ClienteDST.Modello = _TipoCentraleDEST;
			// The destination record keeps the source name with the target firmware appended; a
			// source name "Office" and destination firmware "2.05" give "Office (FW2.05)".
			_ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";

			general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _ClienteDST);
			LeggiProgrammazioneDaBuffer_20();
			LoadSmartLan();

			// The value 25 is set after the buffer read, so it overrides whatever Inizializza or
			// the read stored there.
			_RamGlobaleDEST.Centrale.VolumeINTelefono = 25;
			string path = "";

			// The language match ignores case through ToUpper, and any unlisted language falls
			// back to the English file. ITALIANO gives path_msg followed by messaggiIT_2.dat, the
			// file handed to transfer_message_fm_1_to_2.
			switch (_DatiGlobali.LinguaCorrente.ToUpper())
			{
				case "ITALIANO": path = _DatiGlobali.path_msg + "messaggiIT_" + "2" + ".dat"; break;
				case "ENGLISH": path = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; break;
				case "ESPANOL": path = _DatiGlobali.path_msg + "messaggiES_" + "2" + ".dat"; break;
				case "PORTUGUES": path = _DatiGlobali.path_msg + "messaggipor_" + "2" + ".dat"; break;
				default: path = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; break;
			}

			m_cqST = new System.Text.ASCIIEncoding();
			// PadRight appends NUL characters up to 250 when the path is shorter, and Replace then
			// collapses each doubled backslash. A padded path holding two such pairs therefore
			// ends 248 characters long. A path longer than 250 characters is neither padded nor
			// cut.
			path = path.PadRight(250, '\0').Replace(@"\\", @"\");
			// ASCIIEncoding turns any non-ASCII character in the path into '?' before the bytes
			// are passed on.
			err = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, m_cqST.GetBytes(path));

			int sum = 0;

			// Voice-message metadata moves to renumbered slots. message_translate maps the 1-based
			// source number i + 1 to a 1-based destination number, or returns 0xFFFF when there is
			// no counterpart, and that case is skipped. If message 10 (index 9) maps to 37, it
			// lands at destination index 36. Only non-empty descriptions are copied, so a blank
			// source entry leaves the destination entry as initialized.
			for (int i = 0; i < 400; i++)
			{
				sum = message_translate((i + 1));
				if (sum != 0xFFFF)
				{
					if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
					{
						_RamGlobaleDEST.MessaggiVocali.messaggi[sum - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
						_RamGlobaleDEST.MessaggiVocali.messaggi[sum - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
						_RamGlobaleDEST.MessaggiVocali.messaggi[sum - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
						_RamGlobaleDEST.MessaggiVocali.messaggi[sum - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
					}
				}
			}
			/***********************/
			return (0);
		}
		//----------------------------------------------------------------
		private byte EseguiConversioneSoluzione_10to21()
		{
			/***********************/
			byte err = 0;
			System.Text.Encoding m_cqST;

			// These are the same steps as the 2.0 routine, except that TrasformaBuffer targets
			// "2.1" and the destination is built with "2.1x". The buffer read, the message file
			// with the 2 suffix and the 1-to-2 message transfer stay as for 2.0.
			CopiaProgrammazioneSuBuffer10_30();
			TrasformaBuffer("1.0", "2.1");
			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "2.1x");
			_ClienteDST.Firmware = _FirmwareDEST;
			_ClienteDST.Modello = _TipoCentraleDEST;
			_ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";

			general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _ClienteDST);
			LeggiProgrammazioneDaBuffer_20();
			LoadSmartLan();

			_RamGlobaleDEST.Centrale.VolumeINTelefono = 25;
			string path = "";

			switch (_DatiGlobali.LinguaCorrente.ToUpper())
			{
				case "ITALIANO": path = _DatiGlobali.path_msg + "messaggiIT_" + "2" + ".dat"; break;
				case "ENGLISH": path = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; break;
				case "ESPANOL": path = _DatiGlobali.path_msg + "messaggiES_" + "2" + ".dat"; break;
				case "PORTUGUES": path = _DatiGlobali.path_msg + "messaggipor_" + "2" + ".dat"; break;
				default: path = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; break;
			}

			m_cqST = new System.Text.ASCIIEncoding();
			path = path.PadRight(250, '\0').Replace(@"\\", @"\");
			err = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, m_cqST.GetBytes(path));

			int sum = 0;

			// The renumbering matches the 2.0 routine; the fixed bound of 400 needs the source
			// messaggi array to have at least 400 entries.
			for (int i = 0; i < 400; i++)
			{
				sum = message_translate((i + 1));
				if (sum != 0xFFFF)
				{
					if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
					{
						_RamGlobaleDEST.MessaggiVocali.messaggi[sum - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
						_RamGlobaleDEST.MessaggiVocali.messaggi[sum - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
						_RamGlobaleDEST.MessaggiVocali.messaggi[sum - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
						_RamGlobaleDEST.MessaggiVocali.messaggi[sum - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
					}
				}
			}
			/***********************/
			return (0);
		}
		//----------------------------------------------------------------
		private byte EseguiConversioneSoluzione_10to30()
		{
			/***********************/
			byte err = 0;
			System.Text.Encoding m_cqST;

			// The programming data go from the 1.0 buffer to the 3.0 layout in a single
			// TrasformaBuffer call, while the voice messages below pass through two transfer
			// steps.
			CopiaProgrammazioneSuBuffer10_30();
			TrasformaBuffer("1.0", "3.0");
			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.0x");
			_ClienteDST.Firmware = _FirmwareDEST;
			_ClienteDST.Modello = _TipoCentraleDEST;
			_ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";

			general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _ClienteDST);
			LeggiProgrammazioneDaBuffer_30_CONV(false);
			LoadSmartLan();

			_RamGlobaleDEST.Centrale.VolumeINTelefono = 25;
			string path1 = "";
			string path0 = "";

			// There are two files per language: the _2 file feeds the 1-to-2 step and the _3 file
			// feeds the 2-to-3 step.
			switch (_DatiGlobali.LinguaCorrente.ToUpper())
			{
				case "ITALIANO": path1 = _DatiGlobali.path_msg + "messaggiIT_" + "3" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggiIT_" + "2" + ".dat"; break;
				case "ENGLISH": path1 = _DatiGlobali.path_msg + "messaggiEN_" + "3" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; break;
				case "ESPANOL": path1 = _DatiGlobali.path_msg + "messaggiES_" + "3" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggiES_" + "2" + ".dat"; break;
				case "PORTUGUES": path1 = _DatiGlobali.path_msg + "messaggipor_" + "3" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggipor_" + "2" + ".dat"; break;
				default: path1 = _DatiGlobali.path_msg + "messaggiEN_" + "3" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; break;
			}

			// This intermediate buffer, sized general.SIZE_DATA_FLASH, receives the output of
			// transfer_message_fm_1_to_2 and is the input of transfer_message_fm_2_to_3. Only the
			// second step writes the destination buffmsg, so the two calls must run in this order.
			byte[] RAM_MSG_FLASH_TEMP_3 = new byte[general.SIZE_DATA_FLASH];

			m_cqST = new System.Text.ASCIIEncoding();
			path1 = path1.PadRight(250, '\0').Replace(@"\\", @"\");
			path0 = path0.PadRight(250, '\0').Replace(@"\\", @"\");
			err = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, RAM_MSG_FLASH_TEMP_3, m_cqST.GetBytes(path0));
			err = transfer_message_fm_2_to_3(RAM_MSG_FLASH_TEMP_3, _RamGlobaleDEST.MessaggiVocali.buffmsg, m_cqST.GetBytes(path1));

			int numMsg30=0;
			int numMsg20=0;

			// The numbers are chained: message_translate gives the intermediate number and
			// message_translate_20_30 maps it to the destination number. Only the final value is
			// checked against 0xFFFF. The loop bound here is general.MAX_NUM_MESSAGGI, and the
			// source messaggi array is indexed up to it.
			for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
			{
				numMsg20 = message_translate((i + 1));
				numMsg30 = message_translate_20_30(numMsg20);
				if (numMsg30 != 0xFFFF)
				{
					if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
					{
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg30 - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg30 - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg30 - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg30 - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
					}
				}
			}
			/***********************/
			return (0);
		}
		//----------------------------------------------------------------
		private byte EseguiConversioneSoluzione_10to40()
		{
			/***********************/
			byte err = 0;
			System.Text.Encoding m_cqST;

			// The buffer is filled in the 1.0–3.0 layout and rewritten for 4.0 before
			// LeggiProgrammazioneDaBuffer_40 reads it.
			CopiaProgrammazioneSuBuffer10_30();
			TrasformaBuffer("1.0", "4.0");
			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");
			_ClienteDST.Firmware = _FirmwareDEST;
			_ClienteDST.Modello = _TipoCentraleDEST;
			_ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";

			general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _ClienteDST);
			LeggiProgrammazioneDaBuffer_40(false);
			LoadSmartLan();

			_RamGlobaleDEST.Centrale.VolumeINTelefono = 25;
			string path1 = "";
			string path0 = "";
			string path2 = "";

			// The variable names do not follow step order: path1 holds the _2 file for the 1-to-2
			// step, path0 the _3 file for 2-to-3, and path2 the _4 file for 3-to-4.
			switch (_DatiGlobali.LinguaCorrente.ToUpper())
			{
				case "ITALIANO": path2 = _DatiGlobali.path_msg + "messaggiIT_" + "4" + ".dat"; path1 = _DatiGlobali.path_msg + "messaggiIT_" + "2" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggiIT_" + "3" + ".dat"; break;
				case "ENGLISH": path2 = _DatiGlobali.path_msg + "messaggiEN_" + "4" + ".dat"; path1 = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggiEN_" + "3" + ".dat"; break;
				case "ESPANOL": path2 = _DatiGlobali.path_msg + "messaggiES_" + "4" + ".dat"; path1 = _DatiGlobali.path_msg + "messaggiES_" + "2" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggiES_" + "3" + ".dat"; break;
				case "PORTUGUES": path2 = _DatiGlobali.path_msg + "messaggipor_" + "4" + ".dat"; path1 = _DatiGlobali.path_msg + "messaggipor_" + "2" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggipor_" + "3" + ".dat"; break;
				default: path2 = _DatiGlobali.path_msg + "messaggiEN_" + "4" + ".dat"; path1 = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; path0 = _DatiGlobali.path_msg + "messaggiEN_" + "3" + ".dat"; break;
			}

			// There are two intermediates: TEMP_3 receives the 1-to-2 output, TEMP_4 the 2-to-3
			// output, and the 3-to-4 step writes the destination buffmsg. Each step reads what the
			// previous one wrote, so the three calls cannot be reordered.
			byte[] RAM_MSG_FLASH_TEMP_3 = new byte[general.SIZE_DATA_FLASH];
			byte[] RAM_MSG_FLASH_TEMP_4 = new byte[general.SIZE_DATA_FLASH];

			m_cqST = new System.Text.ASCIIEncoding();
			path1 = path1.PadRight(250, '\0').Replace(@"\\", @"\");
			path0 = path0.PadRight(250, '\0').Replace(@"\\", @"\");
			path2 = path2.PadRight(250, '\0').Replace(@"\\", @"\");
			err = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, RAM_MSG_FLASH_TEMP_3, m_cqST.GetBytes(path1));
			err = transfer_message_fm_2_to_3(RAM_MSG_FLASH_TEMP_3, RAM_MSG_FLASH_TEMP_4, m_cqST.GetBytes(path0));
			err = transfer_message_fm_3_to_4(RAM_MSG_FLASH_TEMP_4, _RamGlobaleDEST.MessaggiVocali.buffmsg, m_cqST.GetBytes(path2));

			int numMsg40 = 0;
			int numMsg30 = 0;
			int numMsg20 = 0;

			// Three mappings are chained per message, and the description lands at index numMsg40
			// − 1 when the last mapping is not 0xFFFF.
			for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
			{
				numMsg20 = message_translate((i + 1));
				numMsg30 = message_translate_20_30(numMsg20);
				numMsg40 = message_translate_30_40(numMsg30);
				if (numMsg40 != 0xFFFF)
				{
					if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
					{
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg40 - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg40 - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg40 - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg40 - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
					}
				}
			}
			/***********************/
			return (0);
		}
		//----------------------------------------------------------------
		private byte EseguiConversioneSoluzione_10to50()
		{
			/***********************/
			byte err = 0;
			System.Text.Encoding m_cqST;

			// The programming data are rewritten from the 1.0 layout straight to 5.0, then read
			// with LeggiProgrammazioneDaBuffer_50 into the freshly initialized destination.
			CopiaProgrammazioneSuBuffer10_30();
			TrasformaBuffer("1.0", "5.0");
			_RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");
			_ClienteDST.Firmware = _FirmwareDEST;
			_ClienteDST.Modello = _TipoCentraleDEST;
			_ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";

			general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _ClienteDST);
			LeggiProgrammazioneDaBuffer_50(false);
			LoadSmartLan();

			/*conversioni particolari di componenti*/
			_RamGlobaleDEST.Centrale.VolumeINTelefono = 25;
			/*conversioni particolari di componenti*/

			string pathsrc0 = "";
			string pathdst1 = "";
			string pathdst2 = "";
			string pathdst3 = "";

			// There are four files per language: pathsrc0 (_2) feeds the 1-to-2 step, pathdst1
			// (_3) 2-to-3, pathdst2 (_4) 3-to-4 and pathdst3 (_5) 4-to-5. This routine builds the
			// Portuguese names with the messaggiPOR_ prefix.
			switch (_DatiGlobali.LinguaCorrente.ToUpper())
			{
				case "ITALIANO": pathdst3 = _DatiGlobali.path_msg + "messaggiIT_" + "5" + ".dat"; pathsrc0 = _DatiGlobali.path_msg + "messaggiIT_" + "2" + ".dat"; pathdst1 = _DatiGlobali.path_msg + "messaggiIT_" + "3" + ".dat"; pathdst2 = _DatiGlobali.path_msg + "messaggiIT_" + "4" + ".dat"; break;
				case "ENGLISH": pathdst3 = _DatiGlobali.path_msg + "messaggiEN_" + "5" + ".dat"; pathsrc0 = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; pathdst1 = _DatiGlobali.path_msg + "messaggiEN_" + "3" + ".dat"; pathdst2 = _DatiGlobali.path_msg + "messaggiEN_" + "4" + ".dat"; break;
				case "ESPANOL": pathdst3 = _DatiGlobali.path_msg + "messaggiES_" + "5" + ".dat"; pathsrc0 = _DatiGlobali.path_msg + "messaggiES_" + "2" + ".dat"; pathdst1 = _DatiGlobali.path_msg + "messaggiES_" + "3" + ".dat"; pathdst2 = _DatiGlobali.path_msg + "messaggiES_" + "4" + ".dat"; break;
				case "PORTUGUES": pathdst3 = _DatiGlobali.path_msg + "messaggiPOR_" + "5" + ".dat"; pathsrc0 = _DatiGlobali.path_msg + "messaggiPOR_" + "2" + ".dat"; pathdst1 = _DatiGlobali.path_msg + "messaggiPOR_" + "3" + ".dat"; pathdst2 = _DatiGlobali.path_msg + "messaggiPOR_" + "4" + ".dat"; break;
				default: pathdst3 = _DatiGlobali.path_msg + "messaggiEN_" + "5" + ".dat"; pathsrc0 = _DatiGlobali.path_msg + "messaggiEN_" + "2" + ".dat"; pathdst1 = _DatiGlobali.path_msg + "messaggiEN_" + "3" + ".dat"; pathdst2 = _DatiGlobali.path_msg + "messaggiEN_" + "4" + ".dat"; break;
			}

			// Three intermediates are chained, TEMP_3 to TEMP_4 to TEMP_5, and
			// transfer_message_fm_4_to_5 writes the final result into the destination buffmsg.
			byte[] RAM_MSG_FLASH_TEMP_3 = new byte[general.SIZE_DATA_FLASH];
			byte[] RAM_MSG_FLASH_TEMP_4 = new byte[general.SIZE_DATA_FLASH];
			byte[] RAM_MSG_FLASH_TEMP_5 = new byte[general.SIZE_DATA_FLASH];

			m_cqST = new System.Text.ASCIIEncoding();
			pathdst3 = pathdst3.PadRight(250, '\0').Replace(@"\\", @"\");
			pathsrc0 = pathsrc0.PadRight(250, '\0').Replace(@"\\", @"\");
			pathdst1 = pathdst1.PadRight(250, '\0').Replace(@"\\", @"\");
			pathdst2 = pathdst2.PadRight(250, '\0').Replace(@"\\", @"\");
			err = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, RAM_MSG_FLASH_TEMP_3, m_cqST.GetBytes(pathsrc0));
			err = transfer_message_fm_2_to_3(RAM_MSG_FLASH_TEMP_3, RAM_MSG_FLASH_TEMP_4, m_cqST.GetBytes(pathdst1));
			err = transfer_message_fm_3_to_4(RAM_MSG_FLASH_TEMP_4, RAM_MSG_FLASH_TEMP_5, m_cqST.GetBytes(pathdst2));
			err = transfer_message_fm_4_to_5(RAM_MSG_FLASH_TEMP_5, _RamGlobaleDEST.MessaggiVocali.buffmsg, m_cqST.GetBytes(pathdst3));

			int numMsg40 = 0;
			int numMsg30 = 0;
			int numMsg20 = 0;

			// Destination slots come from the chain ending at message_translate_30_40, and the
			// index is numMsg40 − 1, as in the 4.0 routine.
			for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
			{
				numMsg20 = message_translate((i + 1));
				numMsg30 = message_translate_20_30(numMsg20);
				numMsg40 = message_translate_30_40(numMsg30);
				if (numMsg40 != 0xFFFF)
				{
					if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
					{
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg40 - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg40 - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg40 - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
						_RamGlobaleDEST.MessaggiVocali.messaggi[numMsg40 - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
					}
				}
			}
			/***********************/
			return (0);
		}
	}
}
