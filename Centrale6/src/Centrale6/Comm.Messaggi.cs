/*
 * Moves voice-message data, user PIN codes and monitoring values between the panel's memory and
 * the in-memory RAM image, using read_d_d and write_d_d over PortaSeriale. Each message slot has a
 * SIZE_DATAMESS-byte descriptor at df_VocalMessages + slot * SIZE_DATAMESS. The descriptor's first
 * eight bytes hold little-endian start and end offsets, counted from df_VocalMessages. The message
 * body sits at those same offsets both in the panel and in buffmsg, so buffmsg mirrors that memory
 * region. The transfer calls return 0 on success; a nonzero code is usually passed to
 * MessaggioErrore and the operation stops there.
 */
using System;
using System.Text;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using System.Data;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace Centrale6
{
    partial class Comm
    {
        //Leggo i dati del messaggio vocale

        public bool LeggiMessaggi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar _pb)
        {
            // inizio and fine become absolute panel addresses (offset plus the df_VocalMessages
            // base), while inizio_des and fine_des stay plain offsets used as indexes into
            // buffmsg.
            uint inizio = 0, fine = 0, inizio_des = 0, fine_des = 0, uAddr = 0;
            byte ret = 255;
            byte[] msg;
            int i = 0;

            // A PortaSeriale value of 255 makes the method return false before any port traffic.
            if (PortaSeriale == 255)
                return false;

            try
            {
                // 65535 selects every slot; any other value is taken as a single slot index.
                if (quale == 65535)
                {

                    // The bar's range is the slot count, so one step is added per slot below.
                    _pb.Visible = true;
                    _pb.Minimum = 0;
                    _pb.Maximum = general.MAX_NUM_MESSAGGI;
                    _pb.Value = 0;

                    for (i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    {
                        // Descriptor address for slot i: for example, slot 3 is at the base plus 3
                        // * SIZE_DATAMESS.
                        uAddr = Convert.ToUInt32(i * general.SIZE_DATAMESS + MappaRam("df_VocalMessages"));
                        msg = new byte[general.SIZE_DATAMESS];
                        // A nonzero return code is reported and ends the whole read at once; slots
                        // already read stay in buffmsg.
                        ret = read_d_d(msg, general.SIZE_DATAMESS, uAddr, 254, PortaSeriale);
                        if (ret > 0)
                        {
                            MessaggioErrore(ret, 0);
                            return false;
                        }

                        // Only the first ten descriptor bytes are copied, into buffmsg at the same
                        // offset the descriptor has in panel memory.
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS] = msg[0];
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 1] = msg[1];
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 2] = msg[2];
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 3] = msg[3];
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 4] = msg[4];
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 5] = msg[5];
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 6] = msg[6];
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 7] = msg[7];
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 8] = msg[8];
                        _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 9] = msg[9];
                        // The body is fetched only when message_is_void returns 0; other slots
                        // keep just their descriptor.
                        if (message_is_void(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(i)) == 0)
                        {
                            // Start offset, little-endian in descriptor bytes 0 to 3: bytes 00 10
                            // 00 00 give 4096, and adding the base gives the panel address. fine
                            // uses bytes 4 to 7 the same way.
                            inizio = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS] + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 3] * 16777216 + MappaRam("df_VocalMessages"));
                            fine = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 7] * 16777216 + MappaRam("df_VocalMessages"));
                            
                            // The same two offsets without the base address index buffmsg
                            // directly.
                            inizio_des = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS] + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 3] * 16777216);
                            fine_des = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 7] * 16777216);

                            // Se la dimensione del messaggio è anomala ritorno l'errore

                            if (    fine  < inizio  ||
                                    Convert.ToUInt32(inizio) > Convert.ToUInt32(general.SIZE_DATA_FLASH + MappaRam("df_VocalMessages")) ||
                                    Convert.ToUInt32(fine) > Convert.ToUInt32(general.SIZE_DATA_FLASH + MappaRam("df_VocalMessages"))
                                )
                            {
                                // The range is rejected when the end comes before the start, or
                                // when either address lies past base + SIZE_DATA_FLASH; error code
                                // 1 is reported.
                                MessaggioErrore(1, 0);
                                return false;
                            }

                            // Length is end minus start; equal offsets give an empty buffer and a
                            // zero-length read.
                            msg = new byte[Convert.ToUInt32(fine - inizio)];
                            ret = read_d_d(msg, Convert.ToInt32(fine - inizio), Convert.ToUInt32(inizio), 254, PortaSeriale);
                            if (ret > 0)
                            {
                                MessaggioErrore(ret, 0);
                                return false;
                            }

                            // fine_des - inizio_des equals fine - inizio, so every byte read lands
                            // in buffmsg starting at the start offset.
                            for (int k = 0; k < Convert.ToUInt32((fine_des - inizio_des)); k++)
                            {
                                _ram.MessaggiVocali.buffmsg[Convert.ToUInt32(inizio_des + k)] = msg[k];
                            }
                        }

                        // The bar advances for void slots as well, so it reaches Maximum after the
                        // last slot.
                        _pb.Value += 1;


                    }
                }
                else
                {
                    // Same steps as the loop body, for one slot and without the progress bar. An
                    // index that is negative or too large throws, and the catch below turns that
                    // into false.
                    uAddr = Convert.ToUInt32(quale * general.SIZE_DATAMESS + MappaRam("df_VocalMessages"));
                    msg = new byte[general.SIZE_DATAMESS];
                    ret = read_d_d(msg, general.SIZE_DATAMESS, uAddr, 254, PortaSeriale);
                    if (ret > 0)
                    {
                        MessaggioErrore(ret, 0);
                        return false;
                    }

                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS] = msg[0];
                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 1] = msg[1];
                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 2] = msg[2];
                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 3] = msg[3];
                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 4] = msg[4];
                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 5] = msg[5];
                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 6] = msg[6];
                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 7] = msg[7];
                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 8] = msg[8];
                    _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 9] = msg[9];
                    if (message_is_void(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(quale)) == 0)
                    {
                        inizio = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS] + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 3] * 16777216 + MappaRam("df_VocalMessages"));
                        fine = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 7] * 16777216 + MappaRam("df_VocalMessages"));
                        
                        inizio_des = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS] + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 3] * 16777216);
                        fine_des = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 7] * 16777216);

                        // Se la dimensione del messaggio è anomala ritorno l'errore

                        if (    fine < inizio || 
                                Convert.ToUInt32(inizio) > Convert.ToUInt32(general.SIZE_DATA_FLASH + MappaRam("df_VocalMessages")) ||
                                Convert.ToUInt32(fine) > Convert.ToUInt32(general.SIZE_DATA_FLASH + MappaRam("df_VocalMessages"))
                            )
                        {
                            MessaggioErrore(1, 0);
                            return false;
                        }

                        msg = new byte[Convert.ToUInt32(fine - inizio)];
                        // Same read as in the loop; inizio is already an absolute address here.
                        ret = read_d_d(msg, Convert.ToInt32(fine - inizio), inizio, 254, PortaSeriale);
                        if (ret > 0)
                        {
                            MessaggioErrore(ret, 0);
                            return false;
                        }
                        
                        for (int k = 0; k < Convert.ToUInt32((fine_des - inizio_des)); k++)
                        {
                            _ram.MessaggiVocali.buffmsg[Convert.ToUInt32(inizio_des + k)] = msg[k];
                        }
                    }
                }

                // Reached only when every requested descriptor and body was read and passed the
                // range check.
                return true;
            }
            catch
            {
                // Any exception gives false without calling MessaggioErrore.
                return false;
            }
        }

        //Scrivo i dati del messaggio vocale

        public bool ScriviMessaggi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar _pb)
        {
            // inizio and fine first hold buffmsg offsets and are later overwritten with panel
            // addresses.
            uint inizio, fine, uAddr;
            byte ret = 255;
            byte[] msg;
            int i = 0;

            // Without a port (255) nothing is written and the result is false.
            if (PortaSeriale == 255)
                return false;

            // 65535 writes all slots and drives the progress bar; any other value writes one slot.
            if (quale == 65535)
            {
                _pb.Visible = true;
                _pb.Minimum = 0;
                _pb.Maximum = general.MAX_NUM_MESSAGGI;
                _pb.Value = 0;

                // Void slots are skipped entirely, so their descriptor and body in the panel stay
                // as they were.
                for (i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    // In the all-slots write, only slots where message_is_void returns 0 are sent
                    // to the panel.
                    if (message_is_void(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(i)) == 0)
                    {
						//prima scrivo la descrizione dei messaggi
						msg = new byte[general.SIZE_DATAMESS];
						// Descriptor target address, laid out the same way LeggiMessaggi reads it.
						uAddr = Convert.ToUInt32(i * general.SIZE_DATAMESS + MappaRam("df_VocalMessages"));
						msg[0] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS];
						msg[1] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 1];
						msg[2] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 2];
						msg[3] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 3];
						msg[4] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 4];
						msg[5] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 5];
						msg[6] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 6];
						msg[7] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 7];
						msg[8] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 8];
						msg[9] = _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 9];
						// The descriptor goes out before the body; if this write fails, the body
						// is not sent.
						ret = write_d_d(msg, general.SIZE_DATAMESS, uAddr, 254, PortaSeriale);
                        
						if (ret > 0)
                        {
                            MessaggioErrore(ret, 1);
                            return false;
                        } 
                        
                        //poi il messaggio vero e proprio
						inizio = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS] + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 3] * 16777216);
                        fine = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 7] * 16777216);
						
						// The offsets computed just above have no base added, so they index
						// buffmsg to collect the body bytes.
						msg = new byte[Convert.ToUInt32(fine - inizio)];
						for (int k = 0; k < Convert.ToUInt32(fine - inizio); k++)
						{
							msg[k] = _ram.MessaggiVocali.buffmsg[Convert.ToUInt32(inizio + k)];
						}
							
						// The same offsets plus df_VocalMessages become the panel target; the
						// length fine - inizio is unchanged by adding the base.
						inizio = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS] + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 3] * 16777216 + MappaRam("df_VocalMessages"));
						fine = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[i * general.SIZE_DATAMESS + 7] * 16777216 + MappaRam("df_VocalMessages"));

						// A failed body write reports the code and stops; slots already written
						// stay written.
						ret = write_d_d(msg, Convert.ToInt32(fine - inizio), inizio, 254, PortaSeriale);
						if (ret > 0)
						{
							MessaggioErrore(ret, 1);
							return false;
						}
						
                        
                    }

                    // One step per slot, whether or not it was written.
                    _pb.Value += 1;
                }
            }
            else
            {
				//prima scrivo la descrizione dei messaggi
				msg = new byte[general.SIZE_DATAMESS];
				// Unlike the loop, this branch writes the descriptor without checking
				// message_is_void.
				uAddr = Convert.ToUInt32(quale * general.SIZE_DATAMESS + MappaRam("df_VocalMessages"));
				msg[0] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS];
				msg[1] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 1];
				msg[2] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 2];
				msg[3] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 3];
				msg[4] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 4];
				msg[5] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 5];
				msg[6] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 6];
				msg[7] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 7];
				msg[8] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 8];
				msg[9] = _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 9];
				ret = write_d_d(msg, general.SIZE_DATAMESS, uAddr, 254, PortaSeriale);
				if (ret > 0)
				{
					MessaggioErrore(ret, 1);
					return false;
				} 

				//poi il messaggio vero e proprio
				inizio = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS] + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 3] * 16777216);
				fine = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 7] * 16777216);
				// The body is written only when start and end differ, so an empty range sends just
				// the descriptor.
				if (inizio != fine)
				{
					// Any exception while copying or writing the body is swallowed, and the method
					// then returns true. The all-slots loop has no such catch, so exceptions there
					// reach the caller.
					try
					{

						msg = new byte[Convert.ToUInt32(fine - inizio)];
						for (int k = 0; k < Convert.ToUInt32(fine - inizio); k++)
						{
							msg[k] = _ram.MessaggiVocali.buffmsg[Convert.ToUInt32(inizio + k)];
						}
						
						inizio = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS] + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 1] * 256 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 2] * 65536 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 3] * 16777216 + MappaRam("df_VocalMessages"));
						fine = Convert.ToUInt32(_ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 4] + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 5] * 256 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 6] * 65536 + _ram.MessaggiVocali.buffmsg[quale * general.SIZE_DATAMESS + 7] * 16777216 + MappaRam("df_VocalMessages"));

						ret = write_d_d(msg, Convert.ToInt32(fine - inizio), inizio, 254, PortaSeriale);
						if (ret > 0)
						{
							MessaggioErrore(ret, 1);
							return false;
						}
						
					}
					catch { }
				}
            }

            // True means no transfer returned a nonzero code.
            return true;
        }

        //Leggo indirizzi ram di descrizione

        private uint LeggiIndirizzoDescrizione(string Tipo)
        {
            // ret receives the read code but is not inspected.
            byte ret = 0;
            byte [] temp = new byte[4];
            uint IndReturn = 0;
            byte Ind = 0;
           
            // Each two-letter code picks a 4-byte entry in a pointer table: for example, "CO" maps
            // to 8, so the read comes from 0xFFFC0800 + 8. Unknown codes fall back to 0, the same
            // entry as "AR".
            switch (Tipo)
            {
                case "AR":
                    Ind = 0; 
                     break;
                case "ZO":
                    Ind = 4;
                    break;
                case "CO":
                    Ind = 8;
                    break;
                case "PR":
                    Ind = 12;
                    break;
                case "TA":
                    Ind = 16;
                    break;
                case "EX":
                    Ind = 20;

                    break;
                case "CH":
                    Ind = 24;
                    break;
                case "NU":
                    Ind = 28;
                    break;
                case "SC":
                    Ind = 32;
                    break;
                case "TI":
                    Ind = 36;
                    break;
                case "ST":
                    Ind = 40;
                    break;
                case "OR":
                    Ind = 44;
                    break;
                case "OC":
                    Ind = 48;
                    break;
                case "SI":
                    Ind = 52;
                    break;
                default:
                    Ind = 0;
                    break;
            }
            
            // The four bytes are decoded whatever the read returned.
            ret = read_d_d(temp, 4, Convert.ToUInt32(0xFFFC0800 + Ind), 0, PortaSeriale);
            // BitConverter uses the machine's byte order, which is little-endian on the usual
            // Windows targets.
            IndReturn = BitConverter.ToUInt32(temp, 0);
            
            return IndReturn;
        }

        //Legge i terminali e le descrizioni
     
        private byte LeggiTerminaliDescr(ref byte[] temp)
        {
            byte ret = 0;
           
            uint IniPunta = 0;

            //leggo le zone (indirizzo puntatore)
            IniPunta = LeggiIndirizzoDescrizione("ZO");
            // The caller's array is replaced with a new one of 16 bytes per terminal, filled from
            // the address stored under "ZO". The read code is returned as is.
            temp = new byte[general.MAX_NUM_TERMINALI * 16];
            ret = read_d_d(temp, general.MAX_NUM_TERMINALI * 16, IniPunta, 254, PortaSeriale);

            return ret;
        }

        public byte LeggiValoreSoglia(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref double Valore)
        {
            // Only devices 0 and 3 read a value; any other device returns 0 and leaves Valore
            // untouched.
            switch(Device)
            {
                case 0:
                case 3:
                    byte [] temp = new byte[2];
                    // One signed 16-bit word per physical index: index 5 reads two bytes at
                    // ram_zone_analogiche + 10.
                    byte ret = read_d_d(temp, 2, Convert.ToUInt32(MappaRam("ram_zone_analogiche") + 2*IndiceFisico), 0, PortaSeriale);
                    if (ret == 0)
                    { 
                        Int16 TempInt16 = BitConverter.ToInt16(temp, 0);
                        // The raw value is in hundredths: 2550 becomes 25.5. A negative raw value
                        // such as -5 gives -0.05, which is replaced with 100.
                        Valore = Convert.ToDouble(Convert.ToDouble(TempInt16) / 100);
                        if (Valore < 0)
                            Valore = 100;
                    }
                    else
                        return 100;

                    break;
                default:
                    break;
            }
            return 0;
        }

        public byte LeggiMonitoring(ref general.Tag_RAM_Globale _ram)
        {
            // Thirteen fixed bytes of monitoring data, followed by one byte per physical terminal.
            byte[] temp = new byte[(13 + general.MAX_NUM_TERMINALI_FISICI)];
            byte[] serial_number = new byte[general.MAX_NUM_CAR_SERIAL_NUMBER];
            byte[] quality = new byte[1];
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            // Three independent reads; the Monitor fields change only when all three succeed, and
            // the method returns 0 in every case.
            byte ret = read_d_d(temp, 13 + general.MAX_NUM_TERMINALI_FISICI, MappaRam("ram_sw_monitoring"), 0, PortaSeriale);
            byte ret_sn = read_d_d(serial_number, general.MAX_NUM_CAR_SERIAL_NUMBER, MappaRam("ram_serial_number_prod_16"), 0, PortaSeriale);
            byte ret_q = read_d_d(quality, 1, MappaRam("ram_quality_signal"), 0, PortaSeriale);
            if (ret == 0 && ret_sn == 0 && ret_q == 0)
            {
                    // Little-endian 16-bit pairs: temp[0] = 0x34 and temp[1] = 0x12 give 0x1234,
                    // which is 4660.
                    _ram.Monitor.res_interna_batteria = Convert.ToUInt16(temp[0] + (temp[1] << 8));
                    _ram.Monitor.tensione_batteria = Convert.ToUInt16(temp[2] + (temp[3] << 8));
                    _ram.Monitor.tensione_circuito = Convert.ToUInt16(temp[4] + (temp[5] << 8));
                    _ram.Monitor.tensione_alimentatore = Convert.ToUInt16(temp[6] + (temp[7] << 8));
                    _ram.Monitor.gprs_flags = temp[8];
                    _ram.Monitor.gprs_error_code = temp[9];
                    _ram.Monitor.faults_runtime = Convert.ToUInt16(temp[10] + (temp[11] << 8));
                    _ram.Monitor.monitoring_flags = temp[12];

                    // Each byte packs two 4-bit zone states: 0xA3 stores 3 at index 2i and 10 at
                    // 2i + 1. stato_zone_rt needs 2 * MAX_NUM_TERMINALI_FISICI entries.
                    for(byte i=0; i<general.MAX_NUM_TERMINALI_FISICI ;i++)
                    {
                        _ram.Monitor.stato_zone_rt[2 * i] = Convert.ToByte((temp[13 + i] & 0x0F));
                        _ram.Monitor.stato_zone_rt[2 * i + 1] = Convert.ToByte(((temp[13 + i] & 0xF0) >> 4));
                    }

                    // All MAX_NUM_CAR_SERIAL_NUMBER bytes are decoded as ASCII, including any
                    // padding bytes.
                    _ram.Monitor.SerialNumber = ascii.GetString(serial_number);
                    _ram.Monitor.QualitySignal = quality[0];
            }

            return 0;
        }

        public bool LeggiPinCodici(ref string[] VettCodici)
        {
            // Six bytes per code, one digit per byte.
            byte[] PinCodici= new byte[6*general.MAX_NUM_CODICI];
            string temp = ""; 
                
            if (PortaSeriale == 255)
                return false;

            byte ret = read_d_d(PinCodici, 6 * general.MAX_NUM_CODICI, Convert.ToUInt32(MappaRam("df_pin_codici")), 254, PortaSeriale);
            if (ret == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    temp = "";
                    for (byte j = 0; j < 6; j++)
                    {
                        // 0xFF marks an unused position and is skipped: bytes 1, 2, 3, 4, FF, FF
                        // give "1234". Each other byte is appended as its decimal text.
                        if ((PinCodici[6 * i + j]) != 0xFF)
                        {
                            temp += PinCodici[6 * i + j].ToString();
                        }
                    }
                    // VettCodici must already hold at least MAX_NUM_CODICI entries.
                    VettCodici[i] = temp;
                }
                return true;
            }
            else
            {
                // A failed read leaves VettCodici unchanged.
                MessaggioErrore(ret, 0);
                return false;
            }
        }

        public bool ModificaPinUtente(byte Codice, string NewPIN)
        {
            byte ret_code = 0xff;
            byte [] temp = new byte[6];
            
            // Short PINs are padded with spaces to six characters; for longer input only the first
            // six are used.
            NewPIN = NewPIN.PadRight(6);

            for (byte i = 0; i < 6; i++)
            {
                // A space becomes 0xFF, the unused marker, so "1234" is stored as 1, 2, 3, 4, FF,
                // FF, the form LeggiPinCodici reads back.
                if (NewPIN.Substring(i, 1) == " ")
                {
                    temp[i] = 0xff;
                } 
                else
                {
                    // Each character must be a digit, otherwise Convert.ToByte throws and the
                    // exception leaves this method.
                    temp[i] = Convert.ToByte(NewPIN.Substring(i, 1));
                }
            }
            // Code n is stored at df_pin_codici + 6 * n; this method does not check PortaSeriale.
            ret_code = write_d_d(temp, 6, Convert.ToUInt32(MappaRam("df_pin_codici") + 6 * Codice), 254, PortaSeriale);
            if (ret_code == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(ret_code, 1);
                return false;
            }
        }

        public bool VerificaPINUtente(byte Codice, string OldPIN)
        {
            byte ret_code;
            byte[] temp = new byte[6];
            string codice = "";

            ret_code = read_d_d(temp, 6, Convert.ToUInt32(MappaRam("df_pin_codici") + 6 * Codice), 254, PortaSeriale);
            if (ret_code == 0)
            {
                // The stored PIN is rebuilt the same way LeggiPinCodici does, then compared with
                // OldPIN as an exact string.
                for (byte i = 0; i < 6; i++) 
                if ((temp[i]) != 0xFF) codice += temp[i].ToString();
                if (OldPIN != codice)
                {
                    return false;
                }
                else
                    return true;
            }
            else
            {
                // A read failure is reported and also gives false, just as a wrong PIN does.
                MessaggioErrore(ret_code, 0);
                return false;
            }
        }

        public void ResetBus()
        {
            byte ret = 0xff;	
					   
	        // The command's return code is stored in ret but not used.
	        ret = send_pc_command_sl(3, 300, PortaSeriale);
        }
    }
}
