/*
 * Converts a saved alarm-panel programming into a 6.0-firmware programming for a chosen
 * destination panel model, then saves it through the saver that matches the destination firmware.
 * The raw source buffer is first transferred into a destination buffer and read into a newly built
 * destination RAM image, _RamGlobaleDEST. Descriptions, voice messages, icons and several option
 * vectors are then copied across from _RamGlobaleSOURCE. EseguiConversionePinKey writes pins and
 * key serials into whatever _RamGlobaleDEST already holds, so it needs that image built first. The
 * model combo handler enables or disables the target-version radio buttons from the source model
 * and firmware.
 */
namespace Centrale5
{
    using System;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using globaldef;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Personal;

    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Builds _RamGlobaleDEST from the source programming and fills it for the destination
        /// model and firmware; it always returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione_60to60()
        {
            Personal.personalSettings Cfg = new personalSettings();
            ASCIIEncoding asc = new System.Text.ASCIIEncoding();

            // The source programming goes into BuffPrgSOURCE, transfer_model converts it for the
            // destination model into BuffPrgDEST1, and that result is copied to the start of
            // BuffPrgDEST for LeggiProgrammazioneDaBuffer_60 to read.
            CopiaProgrammazioneSuBuffer60();
            
            transfer_model(BuffPrgSOURCE, BuffPrgDEST1, asc.GetBytes("6.0"), _TipoCentraleSOURCE, _TipoCentraleDEST);

            BuffPrgDEST1.CopyTo(BuffPrgDEST, 0);
            
            // A new RAM image is created for the destination model; every later step in this
            // method writes into this object, not into the source image.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "6.0x");
            _ClienteDST.Firmware = _FirmwareDEST;
            _ClienteDST.Modello = _TipoCentraleDEST;
            // For example, a source client named Casa with destination firmware 6.0x becomes "Casa
            // (FW6.0x)".
            _ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _ClienteDST);
            LeggiProgrammazioneDaBuffer_60(true);

            // The programmable events are initialised here, and the loop below then overwrites
            // their descriptions with the source ones; the loop uses the source array's length, so
            // the destination array must be at least as long.
            general.InizializzaEventiProgrammabili(ref _RamGlobaleDEST.Descrizioni, _DatiGlobali);

            // Descrizioni eventi
            for (int i = 0; i < _RamGlobaleSOURCE.Descrizioni.eventiprogrammabili.Length; i++)
                _RamGlobaleDEST.Descrizioni.eventiprogrammabili[i].descrizione = _RamGlobaleSOURCE.Descrizioni.eventiprogrammabili[i].descrizione;
            
            // SmartLAN
            LoadSmartLan60();

            // Mappa Alien
            LoadMappeAlien();
            
            // Alien
            LoadAlien();

            // Descrizioni scenari
            LoadDescrizioniScenariUscita();

            // Messaggi Vocali
            for (int i = 0; i < _RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
                _RamGlobaleDEST.MessaggiVocali.buffmsg[i] = _RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];

            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // Only messages with a non-empty source description are copied; the rest keep the
                // values set during initialisation.
                if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
                {
                    _RamGlobaleDEST.MessaggiVocali.messaggi[i].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[i].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[i].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[i].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }

            // Icone
            for (int i = 0; i < general.MAX_NUM_ICONE; i++)
            {
                // Each icon is copied byte by byte over the length of the destination icon's data
                // array.
                for (byte j = 0; j < _RamGlobaleDEST.Icona[i].DatiIco.dati.Length; j++)
                    _RamGlobaleDEST.Icona[i].DatiIco.dati[j] = _RamGlobaleSOURCE.Icona[i].DatiIco.dati[j];
            }

            // Isteresi
            byte Buff = 0;
            // Buff takes the shorter of the two lengths, so a destination with 16 entries and a
            // source with 12 copies 12; Convert.ToByte throws OverflowException if that length is
            // above 255, and the same rule applies to the vectors below.
            if (_RamGlobaleDEST.VettoreIsteresi.Length > _RamGlobaleSOURCE.VettoreIsteresi.Length)
                Buff = Convert.ToByte(_RamGlobaleSOURCE.VettoreIsteresi.Length);
            else
                Buff = Convert.ToByte(_RamGlobaleDEST.VettoreIsteresi.Length);
            for (int i = 0; i < Buff; i++)
            {
                _RamGlobaleDEST.VettoreIsteresi[i] = _RamGlobaleSOURCE.VettoreIsteresi[i];
            }

            // Altre uscite
            if (_RamGlobaleDEST.VettoreAltreOpzioniUscite.Length > _RamGlobaleSOURCE.VettoreAltreOpzioniUscite.Length)
                Buff = Convert.ToByte(_RamGlobaleSOURCE.VettoreAltreOpzioniUscite.Length);
            else
                Buff = Convert.ToByte(_RamGlobaleDEST.VettoreAltreOpzioniUscite.Length);
            for (int i = 0; i < Buff; i++)
            {
                _RamGlobaleDEST.VettoreAltreOpzioniUscite[i] = _RamGlobaleSOURCE.VettoreAltreOpzioniUscite[i];
            }

            // Opzioni di espansione concentratore
            if (_RamGlobaleDEST.VettoreOpzioniEspansioni.Length > _RamGlobaleSOURCE.VettoreOpzioniEspansioni.Length)
                Buff = Convert.ToByte(_RamGlobaleSOURCE.VettoreOpzioniEspansioni.Length);
            else
                Buff = Convert.ToByte(_RamGlobaleDEST.VettoreOpzioniEspansioni.Length);
            for (int i = 0; i < Buff; i++)
            {
                _RamGlobaleDEST.VettoreOpzioniEspansioni[i] = _RamGlobaleSOURCE.VettoreOpzioniEspansioni[i];
            }

            // Modalità Cloud
            _RamGlobaleDEST.Centrale.ModalitaCloud = _RamGlobaleSOURCE.Centrale.ModalitaCloud;

            // Numeri telefonici
            if (_RamGlobaleDEST.NumeriTel.Length > _RamGlobaleSOURCE.NumeriTel.Length)
                Buff = Convert.ToByte(_RamGlobaleSOURCE.NumeriTel.Length);
            else
                Buff = Convert.ToByte(_RamGlobaleDEST.NumeriTel.Length);
            for (int i = 0; i < Buff; i++)
            {
                // Only the number type field is carried over; the rest of each destination number
                // keeps what was read from the buffer.
                _RamGlobaleDEST.NumeriTel[i].data.tipo = _RamGlobaleSOURCE.NumeriTel[i].data.tipo;
            }

            // Ricevitori radio
            if (_RamGlobaleDEST.Ricevitore_viaradio.Length > _RamGlobaleSOURCE.Ricevitore_viaradio.Length)
                Buff = Convert.ToByte(_RamGlobaleSOURCE.Ricevitore_viaradio.Length);
            else
                Buff = Convert.ToByte(_RamGlobaleDEST.Ricevitore_viaradio.Length);
            for (int i = 0; i < Buff; i++)
            {
                // Only the device count of each radio receiver is copied from the source.
                _RamGlobaleDEST.Ricevitore_viaradio[i].NDispositivi = _RamGlobaleSOURCE.Ricevitore_viaradio[i].NDispositivi;
            }

            return 0;
        }

        /// <summary>
        /// Copies user PINs and the four data fields of each key serial over the shorter of the
        /// source and destination arrays, so codes beyond the smaller panel's capacity are dropped.
        /// </summary>
        private void EseguiConversionePinKey()
        {
            Int32 NCodici = Math.Min(_RamGlobaleSOURCE.Codici.Length, _RamGlobaleDEST.Codici.Length);
            for (byte i = 0; i < NCodici; i++)
            {
                _RamGlobaleDEST.Codici[i].pin = _RamGlobaleSOURCE.Codici[i].pin;
            }

            NCodici = Math.Min(_RamGlobaleSOURCE.keyserial.Length, _RamGlobaleDEST.keyserial.Length);
            for (byte i = 0; i < NCodici; i++)
            {
                _RamGlobaleDEST.keyserial[i].data0 = _RamGlobaleSOURCE.keyserial[i].data0;
                _RamGlobaleDEST.keyserial[i].data1 = _RamGlobaleSOURCE.keyserial[i].data1;
                _RamGlobaleDEST.keyserial[i].data2 = _RamGlobaleSOURCE.keyserial[i].data2;
                _RamGlobaleDEST.keyserial[i].data3 = _RamGlobaleSOURCE.keyserial[i].data3;
            }
        }

        private byte EseguiSalvataggioSoluzione()
        {
            // Chooses the saver from the first three characters of the destination firmware, so
            // "6.0x" uses the 6.0 saver; a string shorter than three characters throws, and an
            // unlisted prefix saves nothing.
            switch (_FirmwareDEST.Substring(0, 3))
            {
                case "2.0":
                    SaveProgrammazioneTiny_20();
                    break;
                case "2.1":
                    SaveProgrammazioneTiny_21();
                    break;
                case "3.0":
                    SaveProgrammazioneTiny_30();
                    break;
                case "4.0":
                    SaveProgrammazioneTiny_40();
                    break;
                case "5.0":
                    SaveProgrammazioneTiny_50();
                    break;
                case "5.1":
                    SaveProgrammazioneTiny_51();
                    break;
                case "6.0":
                    SaveProgrammazioneTiny_60();
                    break;
            }
            // Afterwards general's variables are initialised again for the panel type and firmware
            // currently selected; this is skipped when no firmware is selected.
            if (FirmwareCentraleSelezionata != "")
                general.InizializzaVariabili(TipoCentraleSelezionata, FirmwareCentraleSelezionata);

            return 0;
        }

        private void btnFine_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmConversioneGuidataVersione_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape's hash code is its enum value 27, the ESC character code, so pressing
            // Escape closes the form.
            if (e.KeyChar == Keys.Escape.GetHashCode()) Close();
        }

        private void cmbModelli_ValueChanged(object sender, EventArgs e)
        {
            byte modelloDestinazione = Convert.ToByte(cmbModelli.Value);

            // If the destination model differs from the source model, only the choices rbVDest5 to
            // rbVDest7 stay available; otherwise the source firmware decides which choice is
            // turned off.
            if (_TipoCentraleSOURCE != modelloDestinazione)
            {
                rbVDest1.Enabled = false;
                rbVDest2.Enabled = false;
                rbVDest3.Enabled = false;
                rbVDest4.Enabled = false;
                rbVDest5.Enabled = true;
                rbVDest6.Enabled = true;
                rbVDest7.Enabled = true;
            }
            else
            {
                // Abilitazione opzioni di scelta in base alla centrale sorgente
                switch (_FirmwareSOURCE.Substring(0, 3))
                {
                    case "5.0":
                        {
                            rbVDest1.Enabled = true;
                            rbVDest2.Enabled = true;
                            rbVDest3.Enabled = true;
                            rbVDest4.Enabled = true;
                            rbVDest5.Enabled = false;
                            rbVDest6.Enabled = true;
                            rbVDest7.Enabled = true;
                            break;
                        }
                    case "5.1":
                        {
                            rbVDest1.Enabled = true;
                            rbVDest2.Enabled = true;
                            rbVDest3.Enabled = true;
                            rbVDest4.Enabled = true;
                            rbVDest5.Enabled = true;
                            rbVDest6.Enabled = false;
                            rbVDest7.Enabled = true;
                            break;
                        }
                    case "6.0":
                        {
                            rbVDest1.Enabled = true;
                            rbVDest2.Enabled = true;
                            rbVDest3.Enabled = true;
                            rbVDest4.Enabled = true;
                            rbVDest5.Enabled = true;
                            rbVDest6.Enabled = true;
                            rbVDest7.Enabled = false;
                            break;
                        }
                    // For any other source firmware, rbVDest1 to rbVDest6 are enabled and rbVDest7
                    // keeps whatever enabled state it already had.
                    default:
                        {
                            rbVDest1.Enabled = true;
                            rbVDest2.Enabled = true;
                            rbVDest3.Enabled = true;
                            rbVDest4.Enabled = true;
                            rbVDest5.Enabled = true;
                            rbVDest6.Enabled = true;
                            break;
                        }
                }
            }
            // Runs after every change of model and resets the selection to rbVDest6, or to
            // rbVDest7 when 6.0x is the only target.
            if (Solo60) rbVDest7.Checked = true; else rbVDest6.Checked = true;
        }

        /// <summary>
        /// Releases the designer components container when disposing and then hands off to
        /// Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
