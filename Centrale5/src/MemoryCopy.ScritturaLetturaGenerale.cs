/*
 * Copies the panel's whole programming between the shared RAM image and the panel, section by
 * section: ScritturaGenerale sends the image out through the Scrivi methods and LetturaGenerale
 * fills it through the Leggi methods. Both pass the same image reference to every call, so each
 * section works on one shared image in a fixed order, from central parameters through partitions,
 * codes, events, terminals and keypads to sirens. Inside a section the calls are chained, and each
 * runs only after the previous one returned true. A false from a chained call ends the whole
 * transfer, while an exception only abandons the rest of the current section. The first three
 * characters of Firmware decide which optional calls run.
 */
using System;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Sends the image to the panel and returns no status, so an early stop and a full run look
        /// the same to the caller. Firmware must have at least three characters: Substring(0, 3)
        /// inside a section throws ArgumentOutOfRangeException, which only skips that section, but
        /// the siren check near the end sits outside any try and would throw to the caller.
        /// </summary>
        public void ScritturaGenerale(ref general.Tag_RAM_Globale _ram, string Firmware)
        {
            //Scrittura parametri centrale
            try
            {
                // The first section chains six calls: central parameters, phone info, phone
                // parameters, keypad parameters, reader parameters and keypad messages. A later
                // call runs only when every earlier one returned true.
                if (ScriviParametriCentrale(ref _ram))
                {
                    if (ScriviInfoTelefono(_ram))
                    {
                        if (ScriviParametriTelefono(ref _ram))
                        {
                            if (ScriviParametriTastiera(ref _ram))
                            {
                                if (ScriviParametriLettore(ref _ram))
                                {
                                    if (ScriviMessTast(ref _ram))
                                    {
                                    }
                                    else
                                    {
                                        // A false from any of the six calls returns from the
                                        // method at this point, so none of the later sections is
                                        // written.
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }


            //Scrittura partizioni
            try
            {
                // An exception in the first section lands in its empty catch, so the write still
                // reaches the partitions even if the central parameters were only partly sent.
                // From here on, every section call that takes a second argument gets 65535, both
                // in this method and in the read.
                if (ScriviPartizioni(ref _ram, 65535))
                {
                    // Area descriptions are sent only after ScriviPartizioni returns true. A false
                    // from either call ends the whole write before the arming modes.
                    if (ScriviDescrizioniAree(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }

            //Scrittura modalità di inserimento
            try
            {
                // Arming modes and then their descriptions follow the same rule: both must return
                // true for the write to reach the macros.
                if (ScriviModiInserimento(ref _ram, 65535))
                {
                    if (ScriviDescrizioniModins(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }

            //Scrittura macro
            try
            {
                // Macros have no description call. A false here ends the write before codes, keys
                // and everything after them.
                if (ScriviMacro(ref _ram, 65535))
                {
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }

            //Scrittura codici
            try
            {
                // Codes are written before their descriptions. If ScriviCodici returns false, the
                // descriptions are not attempted and the write stops.
                if (ScriviCodici(ref _ram, 65535))
                {
                    if (ScriviDescrizioniCodici(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Scrittura chiavi
            try

            {
                // Keys and their descriptions are written for every firmware. The write has no
                // counterpart to the user-key step that the read runs on 5.1 and 6.0.
                if (ScriviChiavi(ref _ram, 65535))
                {
                    if (ScriviDescrizioniChiavi(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Scrittura timer
            try
            {
                // Timers and timer descriptions use the same two-step rule, and either false ends
                // the write.
                if (ScriviTimer(ref _ram, 65535))
                {
                    if (ScriviDescrizioniTimers(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Scrittura eventi
            try
            {
                // ScriviEventi runs for every firmware. For a prefix outside 4.0, 5.0, 5.1 and
                // 6.0, the section ends after it without a return, and the write goes on to the
                // phone section.
                if (ScriviEventi(ref _ram, 65535))
                {
                    // Only the first three characters of Firmware are compared. For example,
                    // "5.1.2" gives "5.1" and enters this branch, while "3.0.7" gives "3.0" and
                    // skips programmable events, counters, temporizers and their descriptions.
                    if ((Firmware.Substring(0, 3) == "4.0") || (Firmware.Substring(0, 3) == "5.0") || (Firmware.Substring(0, 3) == "5.1") || (Firmware.Substring(0, 3) == "6.0"))
                    {
                        if (ScriviEventiProgrammabili(ref _ram, 65535))
                        {
                            if (ScriviContatori(ref _ram))
                            {
                                if (ScriviTemporizzatori(ref _ram))
                                {
                                    if (ScriviDescrizioniEvProg(ref _ram, 65535))
                                    {

                                        // Inside the 4.0 to 6.0 branch, this exclusion list leaves
                                        // only "6.0", so dimming output scenarios are written only
                                        // for 6.0. The call's result is ignored, so a false from
                                        // it does not stop the write.
                                        if ((Firmware.Substring(0, 3) != "1.0") && (Firmware.Substring(0, 3) != "2.0") && (Firmware.Substring(0, 3) != "2.1") && (Firmware.Substring(0, 3) != "3.0") && (Firmware.Substring(0, 3) != "4.0") && (Firmware.Substring(0, 3) != "5.0") && (Firmware.Substring(0, 3) != "5.1"))
                                            ScriviScenariUsciteDimming(ref _ram);
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Scrittura telefono
            try
            {
                // Phone numbers and their descriptions are written for every firmware. A false
                // from either call ends the write before the terminals.
                if (ScriviTelefono(ref _ram, 65535))
                {
                    if (ScriviDescrizioniNumtel(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Scrittura terminali
            try
            {
                // ScriviTerminali runs for every firmware. The wireless programming data and the
                // radio expander follow only for 2.0 through 6.0, so for "1.0" or any unlisted
                // prefix the section ends after the terminals and the write continues.
                if (ScriviTerminali(ref _ram))
                {
                    if ((Firmware.Substring(0, 3) == "2.0") || (Firmware.Substring(0, 3) == "2.1") || (Firmware.Substring(0, 3) == "3.0") || (Firmware.Substring(0, 3) == "4.0") || (Firmware.Substring(0, 3) == "5.0") || (Firmware.Substring(0, 3) == "5.1") || (Firmware.Substring(0, 3) == "6.0"))
                    {
                        if (ScriviWlsPgmData(ref _ram, 65535))
                        {
                            // The radio expander is written only after ScriviWlsPgmData returns
                            // true. A false from either call ends the whole write.
                            if (ScriviRadioExpander(ref _ram, 65535))
                            {
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Scrittura icone
            try
            {
                // Icons are a single call. A false ends the write before keypads, proxi readers,
                // expanders and sirens.
                if (ScriviIcone(ref _ram, 65535))
                {
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Scrittura tastiere
            try
            {
                // Keypads are written in three steps: base data, configuration, then descriptions.
                // Only after all three succeed do the optional extras below run.
                if (ScriviTastiere(ref _ram, 65535))
                {
                    if (ScriviConfigurazioneTastiere(ref _ram, 65535))
                    {
                        if (ScriviDescrizioniTastiere(ref _ram, 65535))
                        {
                            // This test excludes a list instead of matching one, so it also passes
                            // for prefixes named nowhere else. For example, "7.0" gets the
                            // hysteresis vector but not the 6.0-only wireless keypad data below,
                            // while "6.0" gets both. Neither result is checked.
                            if ((Firmware.Substring(0, 3) != "1.0") && (Firmware.Substring(0, 3) != "2.0") && (Firmware.Substring(0, 3) != "2.1") && (Firmware.Substring(0, 3) != "3.0") && (Firmware.Substring(0, 3) != "4.0") && (Firmware.Substring(0, 3) != "5.0") && (Firmware.Substring(0, 3) != "5.1"))
                                ScriviVettoreIsteresi(ref _ram, 65535);

                            if (Firmware.Substring(0, 3) == "6.0")
                                ScriviWLSDevice_TASTIERE(ref _ram);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Scrittura PROXI
            try
            {
                // Proxi readers are written as base data, configuration and descriptions, and a
                // false at any step ends the write.
                if (ScriviProxi(ref _ram, 65535))
                {
                    if (ScriviConfigurazioneProxi(ref _ram, 65535))
                    {
                        if (ScriviDescrizioniProxi(ref _ram, 65535))
                        {
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Scrittura espansioni
            try
            {
                // Expander configuration and descriptions come first. The options vector is then
                // sent under the same exclusion test as the keypad hysteresis, and its result is
                // ignored.
                if (ScriviConfigurazioneExpander(ref _ram, 65535))
                {
                    if (ScriviDescrizioniExpander(ref _ram, 65535))
                    {
                        if ((Firmware.Substring(0, 3) != "1.0") && (Firmware.Substring(0, 3) != "2.0") && (Firmware.Substring(0, 3) != "2.1") && (Firmware.Substring(0, 3) != "3.0") && (Firmware.Substring(0, 3) != "4.0") && (Firmware.Substring(0, 3) != "5.0") && (Firmware.Substring(0, 3) != "5.1"))
                            ScriviVettoreOpzioniEspansioni(ref _ram, 65535);

                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }


            // Sirens are skipped for 1.0, 2.0 and 2.1 and handled for every other prefix,
            // including unlisted ones. A Firmware shorter than three characters throws from this
            // check to the caller.
            if ((Firmware.Substring(0, 3) != "1.0") && (Firmware.Substring(0, 3) != "2.0") && (Firmware.Substring(0, 3) != "2.1"))
            {
                //Scrittura sirene
                try
                {
                    if (ScriviConfigurazioneSirene(ref _ram, 65535))
                    {
                        if (ScriviDescrizioniSirene(ref _ram, 65535))
                        {
                            // On 6.0, a false from ScriviPrgSirena_VR only skips the wireless
                            // siren data, and the write still goes on to the LEDs. A false from
                            // ScriviWLSDevice_SIRENE ends the write.
                            if (Firmware.Substring(0, 3) == "6.0")
                            {
                                if (ScriviPrgSirena_VR(_ram))
                                {
                                    if (!ScriviWLSDevice_SIRENE(ref _ram)) return;
                                }
                            }
                            // Siren LEDs are written only for 4.0 through 6.0, so a "3.0" panel
                            // gets siren configuration and descriptions only.
                            if ((Firmware.Substring(0, 3) == "4.0") || (Firmware.Substring(0, 3) == "5.0") || (Firmware.Substring(0, 3) == "5.1") || (Firmware.Substring(0, 3) == "6.0"))
                            {
                                if (ScriviLedSirena(ref _ram, 65535))
                                {
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Reads the whole panel programming in the same section order as the write, with the same
        /// rule: a false ends the read, and an exception skips only the current section. Some
        /// sections differ from the write. User keys are read only on 5.1 and 6.0. Configured
        /// keypads, proxi readers and expanders are read in the terminals section and then read
        /// again in their own sections. The siren section is skipped when the personal setting
        /// isBrirolix is set.
        /// </summary>
        public void LetturaGenerale(ref general.Tag_RAM_Globale _ram, string Firmware)        {            Personal.personalSettings _setting = new Personal.personalSettings();            //Lettura parametri centrale
            // Each call in this first chain receives the image by ref. A false from any of the six
            // reads returns before the partitions, so the later parts of the image are left as
            // this method found them.
            try
            {
                if (LeggiParametriCentrale(ref _ram))
                {
                    if (LeggiInfoTelefono(ref _ram))
                    {
                        if (LeggiParametriTelefono(ref _ram))
                        {
                            if (LeggiParametriTastiere(ref _ram))
                            {
                                if (LeggiParametriLettori(ref _ram))
                                {
                                    if (LeggiMessTast(ref _ram))
                                    {
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }

            //Lettura partizioni
            try
            {
                // Area descriptions are read only when LeggiPartizioni returns true. An exception
                // in the first chain does not prevent this section from running.
                if (LeggiPartizioni(ref _ram, 65535))
                {
                    if (LeggiDescrizioniAree(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }


            //Lettura modalità di inserimento
            try
            {
                // Arming modes and their descriptions follow the same rule as the partitions: both
                // must return true for the read to reach the macros.
                if (LeggiModiInserimento(ref _ram, 65535))
                {
                    if (LeggiDescrizioniModins(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }

            //Lettura macro
            try
            {
                // The macro read is a single call, and a false ends the read before codes and
                // keys.
                if (LeggiMacro(ref _ram, 65535))
                {
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }

            //Lettura codici
            try
            {
                // Codes are read before their descriptions, and either false ends the read.
                if (LeggiCodici(ref _ram, 65535))
                {
                    if (LeggiDescrizioniCodici(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Lettura chiavi
            try

            {
                if (LeggiChiavi(ref _ram, 65535))
                {
                    if (LeggiDescrizioniChiavi(ref _ram, 65535))
                    {
                        // User keys are read only after the key descriptions succeed. The result
                        // of LeggiUserKeyAcquisite is ignored, so a false there neither ends the
                        // read nor skips the timers.
                        if ((Firmware.Substring(0, 3) == "5.1") || (Firmware.Substring(0, 3) == "6.0"))
                        {
                            LeggiUserKeyAcquisite(ref _ram);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Lettura timer
            try
            {
                // Timers and their descriptions are read for every firmware, and either false ends
                // the read.
                if (LeggiTimer(ref _ram, 65535))
                {
                    if (LeggiDescrizioniTimers(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Lettura eventi
            try
            {
                if (LeggiEventi(ref _ram, 65535))
                {
                    // The firmware gating is the same as in the write. Outside 4.0 to 6.0, only
                    // LeggiEventi runs and the read continues to the phone section. Inside that
                    // range, only "6.0" passes the exclusion test below and reads the dimming
                    // scenarios, whose result is ignored.
                    if ((Firmware.Substring(0, 3) == "4.0") || (Firmware.Substring(0, 3) == "5.0") || (Firmware.Substring(0, 3) == "5.1") || (Firmware.Substring(0, 3) == "6.0"))
                    {
                        if (LeggiEventiProgrammabili(ref _ram, 65535))
                        {
                            if (LeggiContatori(ref _ram))
                            {
                                if (LeggiTemporizzatori(ref _ram))
                                {
                                    if (LeggiDescrizioniEvProg(ref _ram, 65535))
                                    {
                                        if ((Firmware.Substring(0, 3) != "1.0") && (Firmware.Substring(0, 3) != "2.0") && (Firmware.Substring(0, 3) != "2.1") && (Firmware.Substring(0, 3) != "3.0") && (Firmware.Substring(0, 3) != "4.0") && (Firmware.Substring(0, 3) != "5.0") && (Firmware.Substring(0, 3) != "5.1"))
                                            LeggiScenariUsciteDimming(ref _ram);
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Lettura telefono
            try
            {
                // Phone numbers and their descriptions are read for every firmware, and either
                // false ends the read.
                if (LeggiTelefono(ref _ram, 65535))
                {
                    if (LeggiDescrizioniNumtel(ref _ram, 65535))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }

            //Lettura terminali
            try
            {
                // Unlike the write, this section has no firmware test. After the terminals,
                // FindRadioExpander and ReadWlsPgmData run for any prefix, but only once the
                // configured keypads, proxi readers and expanders have all been read.
                if (LeggiTerminali(ref _ram))
                {
                    // A false from LeggiTastiereConfigurate, LeggiProxiConfigurati or
                    // LeggiExpanderConfigurati has no else branch, so it only ends this section
                    // and the read goes on to the icons. A false from FindRadioExpander or
                    // ReadWlsPgmData ends the whole read.
                    if (LeggiTastiereConfigurate(ref _ram))
                    {
                        if (LeggiProxiConfigurati(ref _ram))
                        {
                            if (LeggiExpanderConfigurati(ref _ram))
                            {
                                if (FindRadioExpander(ref _ram))
                                {
                                    if (ReadWlsPgmData(ref _ram, 65535))
                                    {
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Lettura icone
            try
            {
                // Icons are a single call, and a false ends the read before the keypads.
                if (LeggiIcone(ref _ram, 65535))
                {
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }

            //Lettura tastiere
            try
            {
                // Here a false from LeggiTastiereConfigurate ends the whole read, whereas the same
                // false in the terminals section did not. Keypad data and descriptions are read
                // only after the configured list succeeds.
                if (LeggiTastiereConfigurate(ref _ram))
                {
                    if (LeggiTastiere(ref _ram, 65535))
                    {
                        if (LeggiDescrizioniTastiere(ref _ram, 65535))
                        {
                            // This uses the same exclusion test as the write: any prefix other
                            // than 1.0 through 5.1 reads the hysteresis vector, and only "6.0"
                            // reads the wireless keypad data. Both results are ignored.
                            if ((Firmware.Substring(0, 3) != "1.0") && (Firmware.Substring(0, 3) != "2.0") && (Firmware.Substring(0, 3) != "2.1") && (Firmware.Substring(0, 3) != "3.0") && (Firmware.Substring(0, 3) != "4.0") && (Firmware.Substring(0, 3) != "5.0") && (Firmware.Substring(0, 3) != "5.1"))
                                LeggiVettoreIsteresi(ref _ram, 65535);

                            if (Firmware.Substring(0, 3) == "6.0")
                                LeggiWLSDevice_Tastiere(ref _ram);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            //Lettura PROXI
            try
            {
                // A false from LeggiProxiConfigurati ends the read here, before any proxi data or
                // descriptions are fetched.
                if (LeggiProxiConfigurati(ref _ram))
                {
                    if (LeggiProxi(ref _ram, 65535))
                    {
                        if (LeggiDescrizioniProxi(ref _ram, 65535))
                        {
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

            }
            catch (Exception)
            {
            }
            //Lettura espansioni
            try
            {
                // Expanders are read as the configured list plus descriptions, with no separate
                // configuration step. The options vector follows the same exclusion test as the
                // keypad hysteresis, and its result is ignored.
                if (LeggiExpanderConfigurati(ref _ram))
                {
                    if (LeggiDescrizioniExpander(ref _ram, 65535))
                    {
                        if ((Firmware.Substring(0, 3) != "1.0") && (Firmware.Substring(0, 3) != "2.0") && (Firmware.Substring(0, 3) != "2.1") && (Firmware.Substring(0, 3) != "3.0") && (Firmware.Substring(0, 3) != "4.0") && (Firmware.Substring(0, 3) != "5.0") && (Firmware.Substring(0, 3) != "5.1"))
                            LeggiVettoreOpzioniEspansioni(ref _ram, 65535);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
            }

            // Sirens are read for any prefix except 1.0, 2.0 and 2.1. As in the write, this check
            // is outside any try and throws to the caller for a Firmware shorter than three
            // characters.
            if ((Firmware.Substring(0, 3) != "1.0") && (Firmware.Substring(0, 3) != "2.0") && (Firmware.Substring(0, 3) != "2.1"))
            {
                //Lettura Sirene
                try
                {
                    // When isBrirolix is set, no siren data or siren LEDs are read at all, and the
                    // read still ends normally.
                    if (!_setting.isBrirolix)
                    {
                        if (LeggiSireneConfigurate(ref _ram))
                        {
                            if (LeggiDescrizioniSirene(ref _ram, 65535))
                            {
                                // On 6.0, the wireless siren data and LeggiPrgSirena_VR are read
                                // with their results ignored, so neither can end the read. Siren
                                // patterns are then read for every firmware that gets here, and a
                                // false there ends the read.
                                if (Firmware.Substring(0, 3) == "6.0")
                                {
                                    LeggiWLSDevice_Sirene(ref _ram);
                                    LeggiPrgSirena_VR(ref _ram);
                                }
                                if (LeggiPatternSirene(ref _ram))
                                {
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                        // The LED read sits outside the nested siren ifs, but every earlier false
                        // returns, so it runs only after configured sirens, descriptions and
                        // patterns were all read. It is limited to 4.0 through 6.0.
                        if ((Firmware.Substring(0, 3) == "4.0") || (Firmware.Substring(0, 3) == "5.0") || (Firmware.Substring(0, 3) == "5.1") || (Firmware.Substring(0, 3) == "6.0"))
                        {
                            if (LeggiLedSirena(ref _ram, 65535))
                            {
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

        }
    }
}
