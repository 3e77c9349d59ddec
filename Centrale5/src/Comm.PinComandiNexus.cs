/*
 * Moves PIN codes and SmartLink settings between the panel's memory and the in-memory _ram
 * structure, over the serial port. Every method first checks PortaSeriale against
 * PORTA_SERIALE_NULLA and returns false at once in that case. Otherwise it calls read_d_d,
 * read_d_sl, write_d_d or write_d_sl with an address and size taken from mappaRam, and treats a
 * zero result as success. Any other result is passed to MessaggioErrore with a message key and the
 * method returns false. Readers unpack fixed-size records by byte offset into _ram, and writers
 * pack the same offsets into a freshly zeroed buffer. The byte after eep_sl_ricevi_deviati carries
 * bit 0 for the call-command settings and bit 1 for the other Nexus parameters, so both writers
 * read that byte back before changing their own bit.
 */
using System;
using System.Windows.Forms;


namespace Centrale5
{
    partial class Comm
    {
        //PIN
        public bool LeggiPinCodici(ref string[] VettCodici)
        {
            // The PIN block holds MAX_NUM_CODICI slots of 6 bytes each, one digit per byte; slot n
            // starts at byte 6 * n.
            byte[] DatiRicevuti = new byte[6 * general.MAX_NUM_CODICI];
            // Reads the whole user PIN block and fills VettCodici[0..MAX_NUM_CODICI-1] with one
            // digit string per slot, so the array must already hold at least MAX_NUM_CODICI
            // entries. CodiceInstallatore is only a per-slot accumulator here and is reset before
            // each slot is decoded.
            string CodiceInstallatore = "";

            // Port value 255 means the transfer goes over the network, so nothing is read here and
            // the caller gets false without any message.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);           //upload/download da rete
            else
            {
                // The length is passed twice and DatiRicevuti is filled through ref. A zero result
                // means success. Any other value is shown through MessaggioErrore and ends the
                // method with false, leaving every entry of VettCodici as the caller passed it.
                byte Risultato = read_d_d(ref DatiRicevuti, 6 * general.MAX_NUM_CODICI, mappaRam.eep_pin_codici, 6 * general.MAX_NUM_CODICI, 255, 0, PortaSeriale, 0);

                if (Risultato == (byte)0)
                {
                    // Bit 6 of the second received byte is checked before any PIN is decoded; when
                    // it is set the operator gets string 9396 and no code in VettCodici is
                    // touched.
                    if (myLib.general.IsBitSet(DatiRicevuti[1], (byte)6))//bit 22*8+6
                    {// bit 8 pin dell’utente Ã¨ abilitato a Bloccare/Sbloccare
                        // The message text is looked up by number in _datiglob.StringheGlobali.
                        // The method then returns false even though the transfer itself succeeded,
                        // so the return value alone does not tell this case apart from a read
                        // error.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                        return (false);
                    }
                    else
                    {
                        // Slots are decoded in order and every entry of VettCodici is overwritten;
                        // a slot of six 0xFF bytes gives an empty string. Example: bytes
                        // 1,2,3,4,FF,FF in slot 2 give VettCodici[2] = "1234", and bytes
                        // 1,FF,2,FF,FF,FF would give "12".
                        for (byte idx = 0; idx < general.MAX_NUM_CODICI; idx++)
                        {
                            CodiceInstallatore = "";

                            for (byte idx1 = 0; idx1 < 6; idx1++)
                            {
                                // 0xFF marks an unused digit position, so it is skipped; a slot of
                                // six 0xFF bytes decodes to an empty string.
                                if (DatiRicevuti[6 * idx + idx1] != 0xFF)
                                {
                                    // Each byte is appended as its decimal number, so a byte 3
                                    // adds "3"; a byte of 12 would add two characters, and the
                                    // result is only a PIN string while every stored digit is
                                    // 0..9.
                                    CodiceInstallatore += DatiRicevuti[6 * idx + idx1];
                                }
                            }
                            VettCodici[idx] = CodiceInstallatore;
                        }
                        return (true);
                    }
                }
                else
                {
                    // Read failures pass 0 as the last argument of MessaggioErrore, as every read
                    // in this code does, while the write failures pass 1.
                    MessaggioErrore("{0x0059}", Risultato, 0);
                    return (false);
                }
            }
        }

        /// <summary>
        /// Reads the six bytes that follow the user PIN slots and decodes them with the same rule
        /// as the user PINs: 0xFF bytes are skipped and every other byte is appended as its decimal
        /// value. No bit-6 check is made here, so this read is never refused by that flag.
        /// </summary>
        public bool LeggiPinInstallatore(ref string CodiceInstallatore)
        {
            byte[] DatiRicevuti = new byte[6];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);           //upload/download da rete
            else
            {
                // The installer PIN sits right after the user PIN slots: with, say, 30 user slots
                // it starts at eep_pin_codici + 180.
                byte Risultato = read_d_d(ref DatiRicevuti, 6, mappaRam.eep_pin_codici + 6 * general.MAX_NUM_CODICI, 6, 255, 0, PortaSeriale, 0);

                if (Risultato == (byte)0)
                {
                    // The ref string is reset only after the read has succeeded, so after a failed
                    // read the caller keeps its previous value.
                    CodiceInstallatore = "";

                    for (byte idx1 = 0; idx1 < 6; idx1++)
                    {
                        if (DatiRicevuti[idx1] != 0xFF)
                        {
                            CodiceInstallatore += DatiRicevuti[idx1];
                        }
                    }
                    return (true);
                }
                else
                {
                    // This shares key {0x0059} with the whole-block reader above, so the message
                    // alone does not show which of the two reads failed.
                    MessaggioErrore("{0x0059}", Risultato, 0);
                    return (false);
                }
            }
        }

        /// <summary>
        /// quale is a byte, so it can never equal 0xFFFF and this overload always takes the
        /// single-slot branch below, reading 6 bytes at eep_pin_codici + 6 * quale.
        /// </summary>
        public bool LeggiPinCodici(byte quale, ref general.Tag_RAM_Globale _ram)
        {
            // The buffer has room for the whole block, but in the single-slot branch only its
            // first 6 bytes are filled and decoded.
            byte[] DatiRicevuti = new byte[6 * general.MAX_NUM_CODICI];
            string CodiceInstallatore = "";
            byte Risultato;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);           //upload/download da rete
            else
            {
                if (quale == 0xFFFF)
                {
                    Risultato = read_d_d(ref
                                        DatiRicevuti, 6 * general.MAX_NUM_CODICI, mappaRam.eep_pin_codici, 6 * general.MAX_NUM_CODICI, 255, 0, PortaSeriale, 0);
                    if (Risultato == (byte)0)
                    {
                        if (myLib.general.IsBitSet(DatiRicevuti[1], (byte)6))//bit 22*8+6
                        {// bit 8 pin dell’utente Ã¨ abilitato a Bloccare/Sbloccare
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                            return (false);
                        }
                        else
                        {
                            for (byte idx = 0; idx < general.MAX_NUM_CODICI; idx++)
                            {
                                CodiceInstallatore = "";

                                for (byte idx1 = 0; idx1 < 6; idx1++)
                                {
                                    if (DatiRicevuti[6 * idx + idx1] != 0xFF)
                                    {
                                        CodiceInstallatore += DatiRicevuti[6 * idx + idx1];
                                    }
                                }
                                _ram.Codici[idx].pin = CodiceInstallatore;
                            }
                            return (true);
                        }

                    }
                    else
                    {
                        MessaggioErrore("{0x0060}", Risultato, 0);
                        return (false);
                    }
                }
                else
                {
                    // Slot quale is read first, and slot 0 is read into DatiBlocco only if that
                    // read succeeded. Either failure reaches the single {0x0061} message. Example:
                    // quale = 4 reads 6 bytes at eep_pin_codici + 24.
                    Risultato = read_d_d(ref DatiRicevuti,6, mappaRam.eep_pin_codici + 6 * quale, 6, 255, 0, PortaSeriale, 0);
                    byte[] DatiBlocco = new byte[6];
                    if (Risultato == (byte)0)
                        Risultato = read_d_d(ref DatiBlocco, 6, mappaRam.eep_pin_codici, 6, 255, 0, PortaSeriale, 0);
                    if (Risultato == (byte)0)
                    {
                        // In the single-slot read the first slot is read as well, so bit 6 of its
                        // second byte is tested as the whole-block read does.
                        if (myLib.general.IsBitSet(DatiBlocco[1], (byte)6))//bit 22*8+6
                        {// bit 8 pin dell’utente Ã¨ abilitato a Bloccare/Sbloccare
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                            return (false);
                        }
                        else
                        {
                            // Decoding follows the same rule as the whole-block read: skip 0xFF
                            // and append each other byte as its decimal value.
                            CodiceInstallatore = "";

                            for (byte idx1 = 0; idx1 < 6; idx1++)
                            {
                                if (DatiRicevuti[idx1] != 0xFF)
                                {
                                    CodiceInstallatore += DatiRicevuti[idx1];
                                }
                            }
                            // Only _ram.Codici[quale].pin is replaced and the other entries keep
                            // their values. quale must index an existing entry of Codici.
                            _ram.Codici[quale].pin = CodiceInstallatore;
                            return (true);
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0061}", Risultato, 0);
                        return (false);
                    }
                }
            }
        }

        /// <summary>
        /// Encodes PINs from _ram.Codici into the panel format and writes either all slots or one
        /// slot. No PORTA_SERIALE_NULLA check is made here, so the write is attempted on whatever
        /// PortaSeriale holds.
        /// </summary>
        public bool ScriviPinCodici(int quale, general.Tag_RAM_Globale _ram)
        {
            byte Risultato = 0xFF;
            byte[] DatiDaScrivere = new byte[6 * general.MAX_NUM_CODICI];
            string stringa = "";

            // Only an int quale of exactly 0xFFFF writes all slots in one block; any other value
            // writes one slot, so quale must be a valid slot index below MAX_NUM_CODICI.
            if (quale == 0xFFFF)
            {
                stringa = "";

                for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    // In the whole-block layout slot i fills bytes 6*i to 6*i+5 of DatiDaScrivere.
                    // For example, slot 3 fills bytes 18..23.
                    stringa = _ram.Codici[i].pin;
                    // PadRight(6) turns a short PIN into six characters; each trailing space
                    // becomes 0xFF, so "123" is stored as 1,2,3,FF,FF,FF. A PIN longer than 6
                    // keeps only its first 6 characters.
                    stringa = stringa.PadRight(6);

                    for (byte j = 0; j < 6; j++)
                    {
                        // A space inside the PIN is stored as 0xFF too. Because the readers skip
                        // 0xFF, "1 2" is written as 1,FF,2,FF,FF,FF and reads back as "12".
                        if (stringa.Substring(j, 1) == " ") //quando il parametro Ã¨ effettivamente vuoto;
                        {
                            DatiDaScrivere[i * 6 + j] = 0xFF;
                        }
                        else
                        {
                            // Convert.ToByte throws FormatException on any character other than a
                            // digit or the padding space, so the PIN must hold digits only; a null
                            // pin throws on PadRight before any write.
                            DatiDaScrivere[i * 6 + j] = Convert.ToByte(stringa.Substring(j, 1));
                        }
                    }
                }

                // All MAX_NUM_CODICI slots go out in one write. If any PIN throws during the
                // encoding loop, nothing at all is sent.
                Risultato = write_d_d(DatiDaScrivere, 6 * general.MAX_NUM_CODICI, mappaRam.eep_pin_codici, 6 * general.MAX_NUM_CODICI, 255, 0, PortaSeriale, 0);

                if (Risultato == 0)
                {
                    return (true);
                }
                else
                {
                    MessaggioErrore("{0x0062}", Risultato, 1);
                    return (false);
                }
            }
            else
            {
                // quale indexes _ram.Codici directly, so a value outside that array throws before
                // anything is sent to the panel.
                stringa = _ram.Codici[quale].pin;
                stringa = stringa.PadRight(6);

                for (byte j = 0; j < 6; j++)
                {
                    if (stringa.Substring(j, 1) == " ") //quando il parametro Ã¨ effettivamente vuoto;
                    {
                        DatiDaScrivere[j] = 0xFF;
                    }
                    else
                    {
                        DatiDaScrivere[j] = Convert.ToByte(stringa.Substring(j, 1));
                    }
                }
                // In single-slot mode only the first 6 bytes of the full-size buffer are sent, to
                // the address of slot quale.
                Risultato = write_d_d(DatiDaScrivere, 6, mappaRam.eep_pin_codici + 6 * quale, 6, 255, 0, PortaSeriale, 0);

                if (Risultato == 0)
                {
                    return (true);
                }
                else
                {
                    MessaggioErrore("{0x0063}", Risultato, 1);
                    return (false);
                }
            }
        }

        /// <summary>
        /// Writes one PIN, given as text, straight to slot Codice; no copy of the codes in _ram is
        /// changed here. A null NewPIN throws on PadRight before any transfer.
        /// </summary>
        public bool ModificaPinUtente(byte Codice, string NewPIN)
        {//modifica singolo PIN utente
            byte Risultato = 0xFF;
            byte[] DatiDaScrivere = new byte[6];
            // Same encoding as ScriviPinCodici: digits become their value, padding becomes 0xFF.
            // Codice is not checked against MAX_NUM_CODICI, and there is no network-port check
            // here.
            NewPIN = NewPIN.PadRight(6);

            for (byte empty = 0; empty < 6; empty++)
            {
                if (NewPIN.Substring(empty, 1) == " ") //quando il parametro Ã¨ effettivamente vuoto;
                {
                    DatiDaScrivere[empty] = 0xFF;
                }
                else
                {
                    DatiDaScrivere[empty] = Convert.ToByte(NewPIN.Substring(empty, 1));
                }
            }

            // The slot address is eep_pin_codici + 6 * Codice. For example, Codice = 5 writes
            // offsets 30..35 of the PIN block.
            Risultato = write_d_d(DatiDaScrivere, 6, mappaRam.eep_pin_codici + 6 * Codice, 6, 255, 0, PortaSeriale, 0);

            if (Risultato == 0)
            {
                return (true);
            }
            else
            {
                MessaggioErrore("{0x0064}", Risultato, 1);
                return (false);
            }
        }



        //parametri ricezione SmartLink/////////////////////////////////
        public bool LeggiComandiDaSMS(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Risultato = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);       //upload/download da rete
            else
            {
                // Unpacks the 24 SmartLink SMS macros from one block read into
                // _ram.MacroSmartLink. The buffer is MAX_NUM_MACRO_SL bytes and must hold at least
                // 24 * 38 = 912 bytes for the loop below to stay within it.
                byte[] DatiRicevuti =
                    new byte[mappaRam.MAX_NUM_MACRO_SL];
                // A scratch copy of one description. Only its first 16 bytes are filled here, and
                // byteToStrSlink is told the length 16.
                byte[] eventbyte = new byte[140];


                // The SmartLink areas use read_d_sl, while the PIN and option reads use read_d_d;
                // the arguments are in the same order in both.
                Risultato = read_d_sl(ref
                                      DatiRicevuti,
                                      mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL, 255, 0, PortaSeriale, 0);
                if (Risultato == 0)
                {
                    // The macro block is 24 records of 38 bytes: 16 bytes description, 1 type, 4
                    // parameters, 1 second type, 4 second parameters, 2 bytes event (low byte
                    // first) and at offset 34 the confirm flag; bytes 28..33 and 35..37 are not
                    // decoded.
                    for (byte conta = 0; conta < 24; conta++)
                    {
                        // Example: macro conta = 2 takes its description from block bytes 76..91
                        // and its type from byte 92.
                        for (byte indeventbyte = 0; indeventbyte < 16; indeventbyte++)
                            eventbyte[indeventbyte] =
                            DatiRicevuti[indeventbyte + conta * 38];
                        byteToStrSlink(eventbyte, 16,
                                    ref _ram.MacroSmartLink[conta].descrizione);
                        _ram.MacroSmartLink[conta].tipo_macro =
                            DatiRicevuti[conta * 38 + 16];

                        // The four parameters are at record offsets 17..20 and the four second
                        // parameters at 22..25, each copied as a raw byte.
                        for (byte ind = 0; ind < 4; ind++)
                        {
                            _ram.MacroSmartLink[conta].parametro[ind] =
                                                                        DatiRicevuti[conta * 38 + 17 + ind];
                        }

                        _ram.MacroSmartLink[conta].tipo_macro2 =
                            DatiRicevuti[conta * 38 + 21];

                        for (byte ind = 0; ind < 4; ind++)
                        {
                            _ram.MacroSmartLink[conta].paramtro2[ind] =
                                                                        DatiRicevuti[conta * 38 + 22 + ind];
                        }

                        // The event is little-endian: bytes 0x34 and 0x12 at offsets 26 and 27
                        // give 0x1234.
                        _ram.MacroSmartLink[conta].evento =
                            DatiRicevuti[conta * 38 + 26] + ((uint)DatiRicevuti[conta * 38 + 27] << 8);
                        // conferma is copied as the whole byte, and none of its bits is tested.
                        _ram.MacroSmartLink[conta].conferma = DatiRicevuti[conta * 38 + 34];
                    }
                }
                else
                {
                    // The read failed, so MacroSmartLink is left as it was before the call.
                    MessaggioErrore("{0x0065}", Risultato, 0);
                    return false;
                }

                // Reached only after all 24 records have been unpacked into _ram.
                return (true);
            }
        }

        public bool LeggiTestoXinvioSMS(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Risultato = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);
            else
            {

                // The buffer is MAX_NUM_STRUCT_SMS bytes and must hold 50 * 140 = 7000 bytes. The
                // block is read starting at eep_sl_indice_sms.
                byte[] DatiRicevuti = new byte[mappaRam.MAX_NUM_STRUCT_SMS];
                Risultato = read_d_sl(ref
                     DatiRicevuti, mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, mappaRam.MAX_NUM_STRUCT_SMS, 255, 0, PortaSeriale, 0);

                if (Risultato == 0)
                {
                    byte[] eventbyte = new byte[140];

                    // The SMS text area is 50 records of 140 bytes each, record n starting at n *
                    // 140.
                    for (int conta = 0; conta < 50; conta++)
                    {
                        // Example: record conta = 3 is block bytes 420..559, and byteToStrSlink
                        // turns it into _ram.smsSmartLink[3].sms.
                        for (byte indeventbyte = 0; indeventbyte < 140; indeventbyte++)
                            eventbyte[indeventbyte] = DatiRicevuti[indeventbyte + conta * 140];
                        byteToStrSlink(eventbyte, 140,
                                            ref _ram.smsSmartLink[conta].sms);
                    }
                }
                else
                {
                    MessaggioErrore("{0x0066}", Risultato, 0);
                    return false;
                }

                return (true);
            }
        }

        public bool LeggiComandodachiamata(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Risultato = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);         //upload/download da rete
            else
            {
                // The buffer must hold 200 * 23 = 4600 bytes for the loop below.
                byte[] DatiRicevuti = new byte[mappaRam.MAX_NUM_NUMTEL_SL];
                Risultato = read_d_sl(ref DatiRicevuti,
                                         mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL, 255, 0, PortaSeriale, 0);

                if (Risultato == 0)
                {

                    // The caller-number table is 200 records of 23 bytes: 20 number characters,
                    // code index, macro index and an option byte.
                    for (byte conta = 0; conta < 200; conta++)
                    {
                        // Each of the 20 number bytes is kept only if it is 48..57, the ASCII
                        // codes of '0'..'9'; any other byte becomes 0 in _ram. Example: record
                        // conta = 1 takes its number from bytes 23..42, code_index from 43,
                        // macro_index from 44 and options from 45.
                        for (byte indstr = 0; indstr < 20; indstr++)
                            if (DatiRicevuti[conta * 23 + indstr] >= 48 && DatiRicevuti[conta * 23 + indstr] <= 57)
                                _ram.NumTelSmartlink[conta].numero[indstr] =
                                DatiRicevuti[conta * 23 + indstr];
                            else
                                _ram.NumTelSmartlink[conta].numero[indstr] = 0;

                        // code_index and macro_index are copied unchanged, with no range check
                        // against the code or macro tables.
                        _ram.NumTelSmartlink[conta].code_index =
                            DatiRicevuti[conta * 23 + 20];
                        _ram.NumTelSmartlink[conta].macro_index =
                            DatiRicevuti[conta * 23 + 20 + 1];
                        // Option byte bits: 0 forwarding, 1 incoming blacklist, 2 outgoing
                        // blacklist, 3 reject.
                        _ram.NumTelSmartlink[conta].opzioni.deviazione =
                            Convert.ToByte(myLib.general.IsBitSet(DatiRicevuti[conta * 23 + 20 + 2], (byte)0));
                        // Convert.ToByte on the bool stores 1 for a set bit and 0 otherwise, so
                        // after this read each option field holds only 0 or 1.
                        _ram.NumTelSmartlink[conta].opzioni.lista_nera_in =
                            Convert.ToByte(myLib.general.IsBitSet(DatiRicevuti[conta * 23 + 20 + 2], (byte)1));
                        _ram.NumTelSmartlink[conta].opzioni.lista_nera_out =
                            Convert.ToByte(myLib.general.IsBitSet(DatiRicevuti[conta * 23 + 20 + 2], (byte)2));
                        _ram.NumTelSmartlink[conta].opzioni.rifiuta =
                            Convert.ToByte(myLib.general.IsBitSet(DatiRicevuti[conta * 23 + 20 + 2], (byte)3));
                    }

                    // The table buffer is reused; only its first two bytes are filled by this
                    // read: byte 0 is ricevi_deviati, bit 0 of byte 1 goes to bit 0 of
                    // opzioni_generiche.
                    Risultato = read_d_sl(ref DatiRicevuti, 2, mappaRam.eep_sl_ricevi_deviati, 2, 255, 0, PortaSeriale, 0);

                    if (Risultato == 0)
                    {
                        // ricevi_deviati takes byte 0 whole. From byte 1 only bit 0 is carried
                        // into opzioni_generiche, and the other bits already in _ram are kept.
                        _ram.altripar.ricevi_deviati = DatiRicevuti[0];
                        _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 0,
                                                                                myLib.general.IsBitSet(DatiRicevuti[1], (byte)0));
                    }
                    else
                    {
                        // This failure comes after the whole table has been copied, so on this
                        // path NumTelSmartlink is already updated although the method returns
                        // false.
                        MessaggioErrore("{0x0067}", Risultato, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0068}", Risultato, 0);
                    return false;
                }

                return (true);
            }
        }

        public bool LeggiAltriParNexus(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Risultato = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);         //upload/download da rete
            else
            {
                // Reads, in order, the volume area, the credit-request area, the credit limit, the
                // emergency delay and bit 1 of the byte after ricevi_deviati. Each step runs only
                // after the previous one succeeded, so an early failure keeps the fields already
                // stored and leaves the later ones untouched.
                byte[] DatiRicevuti = new byte[mappaRam.MAX_NUM_VOLUME];
                // The first two reads pass 7 as the fifth argument, and the later single-byte
                // reads pass 255, exactly as each call is written.
                Risultato = read_d_sl(ref
                           DatiRicevuti, mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME, 7, 0, PortaSeriale, 0);

                if (Risultato == 0)
                {
                    // Bytes 0, 1 and 2 become balance, input and output, so MAX_NUM_VOLUME must be
                    // at least 3.
                    _ram.smartlinkvolume.bilanciamento =
                        DatiRicevuti[0];
                    _ram.smartlinkvolume.ingresso = DatiRicevuti[1];
                    _ram.smartlinkvolume.uscita = DatiRicevuti[2];

                    // The buffer is sized to include the credit-limit area, but only the first
                    // three areas are read; the limit is read separately below.
                    DatiRicevuti = new byte[mappaRam.MAX_NUM_REQ_CREDITO +
                                             mappaRam.MAX_NUM_OPT_REQ_CREDITO + mappaRam.MAX_NUM_PAR_REQ_CREDITO + mappaRam.MAX_NUM_LIMITE_CREDITO];

                    // quanti covers three areas read in one call from eep_sl_TEMP_REQ_CREDIT. The
                    // limit area is left out, although the buffer is sized for it.
                    int quanti = mappaRam.MAX_NUM_REQ_CREDITO +
                        mappaRam.MAX_NUM_OPT_REQ_CREDITO + mappaRam.MAX_NUM_PAR_REQ_CREDITO;

                    Risultato = read_d_sl(ref DatiRicevuti, quanti, mappaRam.eep_sl_TEMP_REQ_CREDIT, quanti, 7, 0, PortaSeriale, 0);

                    if (Risultato == 0)
                    {
                        int indx = 0;

                        // Fixed layout of this read: interval, request option, then one 91-byte
                        // credit-check record (1 credit byte, 40 request number and text, 20 reply
                        // number, 30 reply text). Only record 0 is decoded.
                        _ram.altripar.intervallorichcre = DatiRicevuti[0];
                        indx++;
                        _ram.smartlinkopzioni.option_req_credit = DatiRicevuti[1];
                        indx++;
                        // Traced offsets: credit_byte at 2, request text at 3..42, reply number at
                        // 43..62 and reply text at 63..92. So quanti must be at least 93 for this
                        // decoding to stay within the read data.
                        _ram.controllocredito[0].credit_byte = DatiRicevuti[2];
                        indx++;
                        for (byte ij = 0; ij < 40; ij++)
                        {
                            _ram.controllocredito[0].num_e_mess_richiesta[ij] =
                                                                                DatiRicevuti[ij + indx];
                        }

                        indx += 40;
                        for (byte ij = 0; ij < 20; ij++)
                        {
                            _ram.controllocredito[0].numero_risposta[ij] =
                                                                            DatiRicevuti[ij + indx];
                        }

                        indx += 20;
                        for (byte ij = 0; ij < 30; ij++)
                        {
                            _ram.controllocredito[0].messaggio_risposta[ij] =
                                                                                DatiRicevuti[ij + indx];
                        }

                        // Each remaining single-byte read gets a fresh one-byte buffer, replacing
                        // the larger one.
                        DatiRicevuti = new byte[1];

                        Risultato = read_d_sl(ref DatiRicevuti, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1, 255, 0, PortaSeriale, 0);
                        if (Risultato == 0)
                        {
                            _ram.altripar.LimiteCredito =
                                                        DatiRicevuti[0];
                            DatiRicevuti = new byte[1];
                            Risultato = read_d_sl(ref DatiRicevuti, 1, mappaRam.eep_sl_TEMP_RIT_EMERGENCY, 1, 255, 0, PortaSeriale, 0);

                            if (Risultato == 0)
                            {
                                _ram.altripar.tempritemergency = DatiRicevuti[0];
                                DatiRicevuti = new byte[1];
                                // Only bit 1 of the byte after ricevi_deviati is copied into bit 1
                                // of opzioni_generiche; bit 0 of that byte is handled by
                                // LeggiComandodachiamata.
                                Risultato = read_d_sl(ref DatiRicevuti, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255, 0, PortaSeriale, 0);
                                if (Risultato == 0)
                                {
                                    // Both readers set separate bits of opzioni_generiche, so the
                                    // result depends on both having run.
                                    _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 1,
                            myLib.general.IsBitSet(DatiRicevuti[0], (byte)1));
                                }
                                else
                                {
                                    // The keys run from {0x0069} for the last read back to
                                    // {0x0073} for the first, one key per step.
                                    MessaggioErrore("{0x0069}", Risultato, 0);
                                    return false;
                                }
                            }
                            else
                            {
                                MessaggioErrore("{0x0070}", Risultato, 0);
                                return false;
                            }
                        }
                        else
                        {
                            MessaggioErrore("{0x0071}", Risultato, 0);
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0072}", Risultato, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0073}", Risultato, 0);
                    return false;
                }
                // Reached only when all five reads succeeded.
                return (true);
            }
        }

        /// <summary>
        /// Reads six GPRS text settings in a fixed chain: APN name, APN user, APN password, port,
        /// domain name and user name. Each goes into a fresh buffer sized by its mappaRam limit and
        /// is turned into a string by byteToStrNexus. The first failed read stops the chain,
        /// leaving that field and all later ones unchanged in _ram.gprs.
        /// </summary>
        public bool LeggiGprsNexus(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Risultato = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);         //upload/download da rete
            else
            {
                {
                    // The inner braces only scope RISPOSTA, which is replaced before each read so
                    // that every buffer has exactly the field's size.
                    byte[] RISPOSTA = new byte[mappaRam.MAX_EEP_SL_APN_NAME];
                    // The APN name, user and password are read with 7 as the fifth argument, the
                    // port, domain and user name with 255, as each call passes.
                    Risultato = read_d_sl(ref RISPOSTA, mappaRam.MAX_EEP_SL_APN_NAME, mappaRam.eep_sl_apn_name, mappaRam.MAX_EEP_SL_APN_NAME, 7, 0, PortaSeriale, 0);

                    if (Risultato == 0)
                    {
                        // byteToStrNexus gets offset 0 and the full field length, so each string
                        // is decoded from the whole fixed-size field.
                        myLib.general.byteToStrNexus(RISPOSTA, 0, mappaRam.MAX_EEP_SL_APN_NAME, ref _ram.gprs.APN_NAME);

                        RISPOSTA = new byte[mappaRam.MAX_EEP_SL_USER_APN];

                        Risultato = read_d_sl(ref RISPOSTA, mappaRam.MAX_EEP_SL_USER_APN, mappaRam.eep_sl_user_apn, mappaRam.MAX_EEP_SL_USER_APN, 7, 0, PortaSeriale, 0);
                        if (Risultato == 0)
                        {
                            myLib.general.byteToStrNexus(RISPOSTA, 0, mappaRam.MAX_EEP_SL_USER_APN, ref _ram.gprs.USER_APN);

                            RISPOSTA = new byte[mappaRam.MAX_EEP_SL_PASS_APN];
                            Risultato = read_d_sl(ref RISPOSTA, mappaRam.MAX_EEP_SL_PASS_APN, mappaRam.eep_sl_pass_apn, mappaRam.MAX_EEP_SL_PASS_APN, 7, 0, PortaSeriale, 0);
                            if (Risultato == 0)
                            {
                                myLib.general.byteToStrNexus(RISPOSTA, 0, mappaRam.MAX_EEP_SL_PASS_APN, ref _ram.gprs.PASS_APN);

                                RISPOSTA = new byte[mappaRam.MAX_EEP_SL_PORT];
                                // From the port onward the reads pass 255 where the three APN
                                // reads pass 7.
                                Risultato = read_d_sl(ref RISPOSTA, mappaRam.MAX_EEP_SL_PORT, mappaRam.eep_sl_port, mappaRam.MAX_EEP_SL_PORT, 255, 0, PortaSeriale, 0);
                                if (Risultato == 0)
                                {
                                    myLib.general.byteToStrNexus(RISPOSTA, 0, mappaRam.MAX_EEP_SL_PORT, ref _ram.gprs.PORT);
                                    RISPOSTA = new byte[mappaRam.MAX_EEP_SL_DOMAIN_NAME];
                                    Risultato = read_d_sl(ref
                                   RISPOSTA, mappaRam.MAX_EEP_SL_DOMAIN_NAME,
                                   mappaRam.eep_sl_domain_name, mappaRam.MAX_EEP_SL_DOMAIN_NAME, 255, 0, PortaSeriale, 0);

                                    if (Risultato == 0)
                                    {
                                        myLib.general.byteToStrNexus(RISPOSTA, 0, mappaRam.MAX_EEP_SL_DOMAIN_NAME, ref _ram.gprs.DOMAIN_NAME);
                                        RISPOSTA = new byte[mappaRam.MAX_EEP_SL_USER_NAME];
                                        Risultato = read_d_sl(ref
                                                               RISPOSTA, mappaRam.MAX_EEP_SL_USER_NAME,
                                                               mappaRam.eep_sl_user_name, mappaRam.MAX_EEP_SL_USER_NAME, 255, 0, PortaSeriale, 0);
                                        if (Risultato == 0)
                                        {

                                            myLib.general.byteToStrNexus(RISPOSTA, 0, mappaRam.MAX_EEP_SL_USER_NAME, ref _ram.gprs.USER_NAME);
                                        }
                                        else
                                        {
                                            // These failures pass an empty message key, unlike the
                                            // other readers, which pass a code.
                                            MessaggioErrore("", Risultato, 0);
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        MessaggioErrore("", Risultato, 0);
                                        return false;
                                    }
                                }
                                else
                                {
                                    MessaggioErrore("", Risultato, 0);
                                    return false;
                                }
                            }
                            else
                            {
                                MessaggioErrore("", Risultato, 0);
                                return false;
                            }
                        }
                        else
                        {
                            MessaggioErrore("", Risultato, 0);
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore("", Risultato, 0);
                        return false;
                    }
                }
                // Reached only when all six strings have been stored in _ram.gprs.
                return (true);
            }
        }
        public bool LeggiParametro_Opt_disable_gprs_warning(ref general.Tag_RAM_Globale _ram)
        {
            byte Risultato = 0xFF;
            // Six bytes are read from eep_options, but only DatiRicevuti[5] is used below.
            byte[] DatiRicevuti = new byte[6];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);         //upload/download da rete
            else
            {
                Risultato = read_d_d(ref DatiRicevuti, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);

                if (Risultato == 0)
                {
                    // Bit 1 of the sixth option byte from the panel goes to bit 41 of the 64-bit
                    // Centrale.Opzioni; the other options are left as they are.
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 41,
                                           myLib.general.IsBitSet(DatiRicevuti[5], (byte)1));
                }
                else
                {
                    MessaggioErrore("{0x0139}", Risultato, 0);
                    return false;
                }

                return (true);
            }
        }


        //parametri scrittura SmartLink/////////////////////////////////
        public bool ScriviComandiDaSMS(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Risultato = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);      //upload/download da rete
            else
            {
                // Starts as a zeroed buffer of MAX_NUM_MACRO_SL bytes. It is packed with the same
                // 38-byte record layout that LeggiComandiDaSMS decodes, then sent in one block
                // write to eep_sl_macro_sms.
                byte[] DatiRicevuti
                    = new byte[mappaRam.MAX_NUM_MACRO_SL];
                // The initial 30-byte array is replaced on each pass by whatever MyGetBytes
                // returns. The length of that result decides how many description bytes are
                // copied.
                byte[] Eventbyte = new byte[30];
                for (byte conta = 0; conta < 24; conta++)
                {
                    // A description longer than 16 bytes is cut to 16 and a shorter one is
                    // zero-filled, matching the 16-byte field the reader decodes.
                    Eventbyte = MyGetBytes(_ram.MacroSmartLink[conta].descrizione);

                    for (byte indeventbyte = 0; indeventbyte < 16; indeventbyte++)
                    {
                        if (indeventbyte < Eventbyte.Length)
                            DatiRicevuti[indeventbyte + conta * 38] = Eventbyte[indeventbyte];
                        else
                            DatiRicevuti[indeventbyte + conta * 38] = 0;
                    }
                    DatiRicevuti[conta * 38 + 16] = _ram.MacroSmartLink[conta].tipo_macro;

                    for (byte ind = 0; ind < 4; ind++)
                    {
                        // For macro 1, parameters land at bytes 55..58 and second parameters at
                        // 60..63 of the block.
                        DatiRicevuti[conta * 38 + 17 + ind] = _ram.MacroSmartLink[conta].parametro[ind];
                    }
                    DatiRicevuti[conta * 38 + 21] =
                        _ram.MacroSmartLink[conta].tipo_macro2;

                    for (byte ind = 0; ind < 4; ind++)
                    {
                        DatiRicevuti[conta * 38 + 22 + ind] = _ram.MacroSmartLink[conta].paramtro2[ind];
                    }
                    // The event is split back into low byte at offset 26 and high byte at 27, the
                    // same order LeggiComandiDaSMS reads.
                    DatiRicevuti[conta * 38 + 27] = (byte)(_ram.MacroSmartLink[conta].evento >> 8);
                    // Example: evento 0x1234 puts 0x12 at offset 27 and 0x34 at offset 26. Any
                    // bits above the lowest 16 are dropped by the byte casts.
                    DatiRicevuti[conta * 38 + 26] = (byte)(_ram.MacroSmartLink[conta].evento & 0xff);
                    // The bytes this method does not fill stay 0 in the new buffer, so the whole
                    // block write sets them to 0 in the panel.
                    DatiRicevuti[conta * 38 + 34] =
                        _ram.MacroSmartLink[conta].conferma;
                }

                // One write covers all 24 macros, so a failure leaves the panel's macro area as
                // the write left it, with no retry here.
                Risultato = write_d_sl(ref DatiRicevuti, mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL, 255, 0, PortaSeriale, 0);
                if (Risultato == 0)
                {
                    return (true);
                }
                else
                {
                    // Key {0x0080} is shared by all the SmartLink writes here, so the message does
                    // not show which write failed.
                    MessaggioErrore("{0x0080}", Risultato, 1);
                    return (false);
                }
            }
        }

        public bool ScriviTestoXinvioSMS(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Risultato = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);
            else
            {
                // Built from zero like the macro block: 50 texts of 140 bytes each, text n
                // starting at n * 140, then written in one block to eep_sl_indice_sms.
                byte[] DatiRicevuti = new byte[mappaRam.MAX_NUM_STRUCT_SMS];
                byte[] Eventbyte = new byte[140];

                for (byte conta = 0; conta < 50; conta++)
                {
                    // A null text is swapped for an empty string before encoding, so that record
                    // is written as 140 zero bytes.
                    if (_ram.smsSmartLink[conta].sms == null)
                        _ram.smsSmartLink[conta].sms = "";

                    // The empty-string replacement above is stored back into _ram, so after this
                    // call that text is "" rather than null in the caller's data.
                    Eventbyte = MyGetBytes(_ram.smsSmartLink[conta].sms);
                    // Texts are cut at 140 bytes and shorter ones are zero-filled. The count is
                    // the length of the MyGetBytes result in bytes, not the number of characters.
                    for (byte indeventbyte = 0; indeventbyte < 140; indeventbyte++)
                    {
                        if (indeventbyte < Eventbyte.Length)
                            DatiRicevuti[indeventbyte + conta * 140] = Eventbyte[indeventbyte];
                        else
                            DatiRicevuti[indeventbyte + conta * 140] = 0;
                    }
                }

                Risultato = write_d_sl(ref DatiRicevuti, mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, mappaRam.MAX_NUM_STRUCT_SMS, 255, 0, PortaSeriale, 0);

                if (Risultato == 0)
                {
                    return (true);
                }
                else
                {
                    MessaggioErrore("{0x0080}", Risultato, 1);
                    return (false);
                }
            }
        }

        public bool ScriviComandodachiamata(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Risultato = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);        //upload/download da rete 
            else
            {
                // Packs the 200 caller-number records into the 23-byte layout that
                // LeggiComandodachiamata reads, then writes them in one block to
                // eep_sl_numero_telefonico.
                byte[] DatiRicevuti = new byte[mappaRam.MAX_NUM_NUMTEL_SL];

                for (byte conta = 0; conta < 200; conta++)
                {
                    for (byte indstr = 0; indstr < 20; indstr++)
                    {
                        // The zero is overwritten on the next line; the number bytes are copied as
                        // stored, unlike the reader, which zeroes non-digits.
                        DatiRicevuti[conta * 23 + indstr] = 0;
                        DatiRicevuti[conta * 23 + indstr] =
                            _ram.NumTelSmartlink[conta].numero[indstr];
                    }

                    // code_index goes to record offset 20 and macro_index to 21, each copied as
                    // is.
                    DatiRicevuti[conta * 23 + 20] = _ram.NumTelSmartlink[conta].code_index;
                    DatiRicevuti[conta * 23 + 20 + 1] = _ram.NumTelSmartlink[conta].macro_index;
                    // The option byte starts at 0 in a new buffer, so bits 4..7 are always written
                    // as 0.
                    DatiRicevuti[conta * 23 + 20 + 2] =
                        myLib.general.SetBit(DatiRicevuti[conta * 23 + 20 + 2], (byte)0, Convert.ToBoolean(_ram.NumTelSmartlink[conta].opzioni.deviazione));
                    // Convert.ToBoolean treats any nonzero option field as true, so a stored value
                    // of 2 sets the bit just as 1 does.
                    DatiRicevuti[conta * 23 + 20 + 2] =
                        myLib.general.SetBit(DatiRicevuti[conta * 23 + 20 + 2], (byte)1, Convert.ToBoolean(_ram.NumTelSmartlink[conta].opzioni.lista_nera_in));
                    DatiRicevuti[conta * 23 + 20 + 2] =
                        myLib.general.SetBit(DatiRicevuti[conta * 23 + 20 + 2], (byte)2, Convert.ToBoolean(_ram.NumTelSmartlink[conta].opzioni.lista_nera_out));
                    DatiRicevuti[conta * 23 + 20 + 2] =
                        myLib.general.SetBit(DatiRicevuti[conta * 23 + 20 + 2], (byte)3, Convert.ToBoolean(_ram.NumTelSmartlink[conta].opzioni.rifiuta));
                }

                Risultato = write_d_sl(ref DatiRicevuti, mappaRam.MAX_NUM_NUMTEL_SL,
                                    mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL, 255, 0, PortaSeriale, 0);

                if (Risultato == 0)
                {
                    byte temp = 0;
                    // The byte after ricevi_deviati is read back first so that only its bit 0 is
                    // changed; its other bits, including bit 1 owned by ScriviAltriParNexus, are
                    // written back as read.
                    Risultato = read_d_sl(ref DatiRicevuti, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255, 0, PortaSeriale, 0);
                    if (Risultato == 0)
                    {
                        // DatiRicevuti is the reused table buffer, and after the one-byte read
                        // only index 0 holds fresh data. The two bytes are then arranged as
                        // ricevi_deviati followed by the read-back option byte. Example: a
                        // read-back byte of 0b00000010 with bit 0 of opzioni_generiche set is
                        // written as 0b00000011.
                        temp = DatiRicevuti[0];
                        DatiRicevuti[0] = _ram.altripar.ricevi_deviati;
                        DatiRicevuti[1] = temp;
                        DatiRicevuti[1] = myLib.general.SetBit(DatiRicevuti[1], (byte)0,
                                                           myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 0));
                        Risultato = write_d_sl(ref DatiRicevuti, 2, mappaRam.eep_sl_ricevi_deviati, 2, 255, 0, PortaSeriale, 0);

                        if (Risultato == 0)
                        {
                            return (true);
                        }
                        else
                        {
                            // This write failure returns false without showing a message.
                            return (false);
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0080}", Risultato, 1);
                        return (false);
                    }
                }
                else
                {
                    MessaggioErrore("{0x0080}", Risultato, 1);
                    return (false);
                }
            }
        }

        public bool ScriviAltriParNexus(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Risultato = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return (false);       //upload/download da rete
            else
            {
                // Only bytes 0..2 are filled, so the rest of the MAX_NUM_VOLUME area is written as
                // 0. This write passes 255 as the fifth argument, while LeggiAltriParNexus reads
                // the same area with 7.
                byte[] DatiRicevuti = new byte[mappaRam.MAX_NUM_VOLUME];
                DatiRicevuti[0] = _ram.smartlinkvolume.bilanciamento;
                DatiRicevuti[1] = _ram.smartlinkvolume.ingresso;
                DatiRicevuti[2] = _ram.smartlinkvolume.uscita;
                Risultato = write_d_sl(ref DatiRicevuti, mappaRam.MAX_NUM_VOLUME,
                                        mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME, 255, 0, PortaSeriale, 0);

                if (Risultato == 0)
                {

                    DatiRicevuti = new
                                      byte[mappaRam.MAX_NUM_REQ_CREDITO +
                                      mappaRam.MAX_NUM_OPT_REQ_CREDITO];
                    int quanti = mappaRam.MAX_NUM_REQ_CREDITO +
                        mappaRam.MAX_NUM_OPT_REQ_CREDITO;

                    // Only the interval and request option are filled; any other bytes of this
                    // area are written as 0.
                    DatiRicevuti[0] =
                        _ram.altripar.intervallorichcre;
                    DatiRicevuti[1] =
                        _ram.smartlinkopzioni.option_req_credit;
                    // MAX_NUM_REQ_CREDITO + MAX_NUM_OPT_REQ_CREDITO must be at least 2 for the two
                    // assignments above. The whole sum is written from eep_sl_TEMP_REQ_CREDIT.
                    Risultato = write_d_sl(ref DatiRicevuti, quanti, mappaRam.eep_sl_TEMP_REQ_CREDIT, quanti, 255, 0, PortaSeriale, 0);

                    if (Risultato == 0)
                    {
                        int index = 0;
                        // MAX_NUM_PAR_REQ_CREDITO must be at least 4 * 91 = 364 bytes for the four
                        // records, and any bytes beyond them stay 0.
                        DatiRicevuti = new byte[mappaRam.MAX_NUM_PAR_REQ_CREDITO];
                        quanti = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                        // Four 91-byte credit-check records are packed here, record j starting at
                        // j * 91: record 2 begins at byte 182.
                        for (int j = 0; j < 4; j++)
                        {
                            index = 0;
                            // Within a record, credit_byte is at 0, the request at 1..40, the
                            // reply number at 41..60 and the reply text at 61..90. All four
                            // records are taken from _ram.controllocredito[0..3].
                            DatiRicevuti[index + (j * 91)] =
                                _ram.controllocredito[j].credit_byte;
                            ++index;
                            for (byte ij = 0; ij < 40; ij++)
                            {
                                DatiRicevuti[ij + index + (j * 91)] =
                                                                        _ram.controllocredito[j].num_e_mess_richiesta[ij];
                            }
                            index += 40;
                            for (byte ij = 0; ij < 20; ij++)
                            {
                                DatiRicevuti[ij + index + (j * 91)] =
                                                                        _ram.controllocredito[j].numero_risposta[ij];
                            }
                            index += 20;
                            for (byte ij = 0; ij < 30; ij++)
                            {
                                DatiRicevuti[ij + index + (j * 91)] =
                                                                        _ram.controllocredito[j].messaggio_risposta[ij];
                            }
                        }
                        string temp = "";
                        // The text built here is not used; the call only passes 200 bytes of the
                        // buffer through byteToStrSlink.
                        byteToStrSlink(DatiRicevuti, 200, ref temp);
                        Risultato = write_d_sl(ref DatiRicevuti, quanti, mappaRam.eep_sl_param_req_credit,
                                                quanti, 255, 0, PortaSeriale, 0);

                        if (Risultato == 0)
                        {
                            // The credit limit and the emergency delay are each written as a
                            // single byte to their own address, in that order, and each only if
                            // the previous write succeeded.
                            DatiRicevuti = new byte[1];
                            DatiRicevuti[0] = _ram.altripar.LimiteCredito;
                            Risultato = write_d_sl(ref DatiRicevuti, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1, 255, 0, PortaSeriale, 0);
                            if (Risultato == 0)
                            {
                                DatiRicevuti = new byte[1];
                                DatiRicevuti[0] = _ram.altripar.tempritemergency;
                                Risultato = write_d_sl(ref DatiRicevuti, 1, mappaRam.eep_sl_TEMP_RIT_EMERGENCY, 1, 255, 0, PortaSeriale, 0);
                                if (Risultato == 0)
                                {
                                    DatiRicevuti = new byte[1];
                                    // Read-modify-write of one byte: only bit 1 is set from
                                    // opzioni_generiche, bit 0 written by ScriviComandodachiamata
                                    // stays as read.
                                    Risultato = read_d_sl(ref DatiRicevuti, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255, 0, PortaSeriale, 0);
                                    if (Risultato == 0)
                                    {
                                        // Example: a panel byte of 0b00000001 with bit 1 of
                                        // opzioni_generiche set becomes 0b00000011, and bit 0 is
                                        // kept as read.
                                        DatiRicevuti[0] = myLib.general.SetBit(DatiRicevuti[0], (byte)1,
                                                            myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 1));
                                        Risultato = write_d_sl(ref DatiRicevuti, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255, 0, PortaSeriale, 0);
                                        if (Risultato == 0)
                                        {
                                            return (true);
                                        }
                                        else
                                        {
                                            // Key {0x0080} here covers both the read-back of the
                                            // option byte and its write.
                                            MessaggioErrore("{0x0080}", Risultato, 1);
                                            return (false);
                                        }
                                    }
                                    else
                                    {
                                        MessaggioErrore("{0x0080}", Risultato, 1);
                                        return (false);
                                    }
                                }
                                else
                                {
                                    // From here outwards the failures return false without any
                                    // message to the operator.
                                    return (false);
                                }
                            }
                            else
                            {
                                return (false);
                            }

                        }
                        else
                        {
                            return (false);
                        }
                    }
                    else
                    {
                        return (false);
                    }
                }
                else
                {
                    return (false);
                }
            }
        }



    }
}
