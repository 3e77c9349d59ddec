/*
 * Decodes one loop of device programming from the panel into
 * _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop]. Two methods handle two record formats, 70 and 62
 * bytes; each has its own gate check and whole-loop transfer, and both share the partial transfers
 * LeggiLoopParziale and LeggiLoopEmergParz. Every call sets the device count and starts the
 * progress bar, runs the gate check, then transfers into a local byte buffer, and decodes that
 * buffer only if every step succeeded. Descriptions are read as ASCII and, when CirillicConversion
 * is on, replaced by convert2language's reading of the same 20 bytes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using myLib;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale2
{
    public partial class Comm
    {
        /// <summary>
        /// Reads one loop's device records into _SP_RAM in the 70-byte record format. HowManyDevice
        /// 255 reads the whole loop: the loop label, all 241 devices, the emergency table and the
        /// loop trailer. Any other value reads HowManyDevice devices starting at FromDevice.
        /// Returns false when the loop cannot be read or any transfer returns zero or less.
        /// </summary>
        public Boolean LeggiLoopsGenerale_2_00(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel, Byte _NumLoop, Byte FromDevice, Byte HowManyDevice)
        {
            // ASCIIEncoding turns every byte above 0x7F into '?'. Text in another code page
            // therefore survives only through the convert2language branch, which rereads the raw
            // bytes.
            System.Text.ASCIIEncoding aeObj = new ASCIIEncoding();
            // Captured before the next line changes zero to one, so a request for zero devices
            // still reads one device but does not start the progress bar.
            Boolean bTotal = (HowManyDevice != 0);
            HowManyDevice = (HowManyDevice == 0) ? (Byte)1 : HowManyDevice;
            // Whole-loop layout: 20 bytes of loop label, then 241 records of 70 bytes, then 3
            // loop-status bytes, then 241 emergency bytes, then 3 bytes of firmware and limits.
            // The extra 4 bytes are slack beyond that. Total size: 20 + 16870 + 3 + 241 + 3 + 4 =
            // 17141.
            Byte[] PacketDevices = new Byte[70 * 241 + 20 + 241 + 3 + 4];//device=70 - 241device=16870(70*241)+20(label)+241(emergency)+3()
            // Used only by a partial read, one byte per requested device from index 0. A partial
            // request is at most 254 devices, since 255 means the whole loop, so it always fits in
            // 256 bytes.
            Byte[] PacketEmergDevices = new Byte[256];
            // bRet gathers every step with &=, which does not short-circuit. In the partial branch
            // the emergency transfer still runs after the device transfer has failed, and the
            // result stays false.
            Boolean bRet = true;
            // Set only for a count of 255. It picks both the transfer and the layout used to
            // decode, so the two always agree.
            Boolean TotalRead = false;
            // Record stride. The decode adds 20 after the description and then iSizeDevice - 20,
            // so this value alone fixes where every later record starts.
            Int32 iSizeDevice = 70;
            // In the whole-loop packet, device records start after the 20-byte loop label. The
            // partial branch resets this to 0, because its packet has no label.
            Int32 i = 20;//skip descr
            // Start of the emergency table in the whole-loop packet: 16870 + 20 + 3 = 16893. This
            // sits after the 3 loop-status bytes, not right after the last device record.
            Int32 x = 70 * 241 + i + 3;

            // Count rules: 255 means the whole loop with a fixed progress total, 0 reads one
            // device without a progress bar, and any other value starts the bar at 62 per device,
            // so 10 devices give 620.
            if (HowManyDevice == 255)
            {
                //+ loop total include loop label
                init_pb(15933, 0, 0);
                // From here on 255 means all 241 devices. TotalRead records that the whole-loop
                // packet layout applies.
                HowManyDevice = (Byte)241;
                TotalRead = true;
            }
            else if (bTotal) init_pb(HowManyDevice * 62, 0, 0);
            // The gate check runs before any transfer; on failure nothing in _SP_RAM is touched.
            bRet &= LoopCanRead2_00(ref _SP_RAM, _NumCentrale, panel, _NumLoop);
            // A failed gate check returns false at once, before any transfer is attempted.
            if (!bRet) return bRet;
            // A transfer counts as successful only when it returns a value above zero. The
            // whole-loop read of this format uses its own routine, LeggiLoopTotale2.
            if (TotalRead) bRet &= LeggiLoopTotale2(ref PacketDevices, panel, _NumLoop) > 0;
            else
            {
                // FromDevice and the adjusted HowManyDevice, at most 254 here, go unchanged to
                // both partial transfers.
                bRet &= LeggiLoopParziale(ref PacketDevices, panel, _NumLoop, FromDevice, HowManyDevice) > 0;
                // A partial read fetches the emergency bytes in a separate packet. The whole-loop
                // packet already carries them at offset x.
                bRet &= LeggiLoopEmergParz(ref PacketEmergDevices, panel, _NumLoop, FromDevice, HowManyDevice) > 0;
            }
            // Nothing below runs unless the gate check and every transfer succeeded. On failure
            // this method writes nothing into _SP_RAM and returns false.
            if (bRet)
            {
                if (TotalRead)
                {
                    // The label is the first 20 bytes, decoded to exactly 20 characters. Padding
                    // bytes such as zeros are kept as characters, not trimmed.
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Label = aeObj.GetString(PacketDevices, 0, 20);
                    // CirillicConversion is checked again for each string. The ASCII reading is
                    // always done first and may then be replaced.
                    if (general.CirillicConversion())
                    {
                        // convert2language takes a bare array, so the 20 label bytes are copied
                        // out first. Its result overwrites the ASCII reading.
                        Byte[] PacketTemp = new Byte[20];
                        for (Int32 iii = 0; iii < PacketTemp.Length; iii++) PacketTemp[iii] = PacketDevices[iii];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Label = convert2language(PacketTemp);
                    }
                    // Record xi starts at 20 + 70 * xi, and its emergency byte is at 16893 + xi.
                    // For xi = 3 these are 230 and 16896.
                    for (Int32 xi = 0; xi < 241; xi++)
                    {
                        // The null check wraps every record step, including the advance of i and
                        // x. If Device is null, the loop parses no records, but the loop-level
                        // fields after the loop are still read from fixed offsets.
                        if (_SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device != null)
                        {
                            // Device and EmergencyConfig must each hold at least 241 entries,
                            // since xi runs up to 240.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Descrizione = aeObj.GetString(PacketDevices, i, 20);
                            if (general.CirillicConversion())
                            {
                                Byte[] PacketTemp = new Byte[20];
                                // Same copy as for the label, taken from the description's own 20
                                // bytes at offset i.
                                for (Int32 iii = 0; iii < PacketTemp.Length; iii++) PacketTemp[iii] = PacketDevices[iii + i];
                                _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Descrizione = convert2language(PacketTemp);
                            }
                            // From here on i points 20 bytes into the record, so every i + n below
                            // is record offset 20 + n.
                            i += 20;
                            // presente is 1 when the enrolled bit is set and 0 otherwise.
                            // Status.Enrolled is assigned a few lines below from the same bit.
                            if ((PacketDevices[i + 28] & 0X80) == 0X80) _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].presente = 1;
                            else _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].presente = 0;
                            // Two-byte fields are big-endian: high byte first. Example: 0x01, 0x02
                            // gives 258.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskPanel = (UInt16)(PacketDevices[i] * 256 + PacketDevices[i + 1]);
                            // MaskZona_A and MaskZona_B occupy record offsets 22 to 25, right
                            // after MaskPanel at 20 and 21.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskZona_A = (UInt16)(PacketDevices[i + 2] * 256 + PacketDevices[i + 3]);
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskZona_B = (UInt16)(PacketDevices[i + 4] * 256 + PacketDevices[i + 5]);
                            // AllZones is at record offsets 26 and 27, and the three group masks
                            // follow at 28 to 33.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].AllZones = (UInt16)(PacketDevices[i + 6] * 256 + PacketDevices[i + 7]);
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup1 = (UInt16)(PacketDevices[i + 8] * 256 + PacketDevices[i + 9]);
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup2 = (UInt16)(PacketDevices[i + 10] * 256 + PacketDevices[i + 11]);
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup3 = (UInt16)(PacketDevices[i + 12] * 256 + PacketDevices[i + 13]);
                            // The three output masks take record offsets 34 to 39, then PointMask
                            // at 40 and 41 and Endurance at 42 and 43.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskPanel = (UInt16)(PacketDevices[i + 14] * 256 + PacketDevices[i + 15]);
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskZona_A = (UInt16)(PacketDevices[i + 16] * 256 + PacketDevices[i + 17]);
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskZona_B = (UInt16)(PacketDevices[i + 18] * 256 + PacketDevices[i + 19]);
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PointMask = (UInt16)(PacketDevices[i + 20] * 256 + PacketDevices[i + 21]);
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Endurance = (UInt16)(PacketDevices[i + 22] * 256 + PacketDevices[i + 23]);
                            // From record offset 44 on, fields are single bytes copied as they
                            // are: the two options, special action and follow signal at 44 to 47,
                            // and the status byte at 48.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutputOption = PacketDevices[i + 24];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].InputOption = PacketDevices[i + 25];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].SpecialAction = PacketDevices[i + 26];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].FollowSignal = PacketDevices[i + 27];
                            // Enrolled reads the same bit 7 that set presente above, so after a
                            // whole-loop read the two always agree.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.Enrolled = (PacketDevices[i + 28] & 0X80) == 0X80;
                            // Bits 6 to 4 of the status byte give a typology from 0 to 7. Example:
                            // 0xD0 gives 5.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.Typology = (Byte)((PacketDevices[i + 28] & 0x70) >> 4);
                            // MoreInfo is bits 2 and 1 of the status byte read as a two-bit
                            // number, 0 to 3. Example: 0x06 gives 3.
                            if (myLib.general.IsBitSet(PacketDevices[i + 28], (byte)2) && myLib.general.IsBitSet(PacketDevices[i + 28], (byte)1))
                                _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.MoreInfo = 3;
                            else if (myLib.general.IsBitSet(PacketDevices[i + 28], (byte)2) && !myLib.general.IsBitSet(PacketDevices[i + 28], (byte)1))
                                _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.MoreInfo = 2;
                            else if (!myLib.general.IsBitSet(PacketDevices[i + 28], (byte)2) && myLib.general.IsBitSet(PacketDevices[i + 28], (byte)1))
                                _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.MoreInfo = 1;
                            else if (!myLib.general.IsBitSet(PacketDevices[i + 28], (byte)2) && !myLib.general.IsBitSet(PacketDevices[i + 28], (byte)1))
                                _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.MoreInfo = 0;

                            // Type, the three sensitivities, the three zones, the three groups and
                            // the two triggers fill record offsets 49 to 60, in that order.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Type = PacketDevices[i + 29];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].DaySensitivity = PacketDevices[i + 30];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].NightSensitivity = PacketDevices[i + 31];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].EWSensitivity = PacketDevices[i + 32];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_A = PacketDevices[i + 33];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_B = PacketDevices[i + 34];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_C = PacketDevices[i + 35];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group1 = PacketDevices[i + 36];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group2 = PacketDevices[i + 37];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group3 = PacketDevices[i + 38];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PointTrigger = PacketDevices[i + 39];
                            // LoopTrigger at record offset 60 is the last field the two formats
                            // share.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].LoopTrigger = PacketDevices[i + 40];
                            // Father sits at record offset 45, after the four address bytes at 41
                            // to 44, even though it is assigned before them.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Father = PacketDevices[i + 45];
                            // Four big-endian bytes form a 32-bit address. Example: 00 00 01 02
                            // gives 258.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PhyAddress = Convert.ToUInt32((((Convert.ToUInt32(PacketDevices[i + 41]) * 256) + PacketDevices[i + 42]) * 256 + PacketDevices[i + 43]) * 256) + PacketDevices[i + 44];
                            // Group, EW2Sensitivity and PointMode are at record offsets 66 to 68.
                            // Offset 69, the last byte of the record, is not read.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group = PacketDevices[i + 46];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].EW2Sensitivity = PacketDevices[i + 47];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PointMode = PacketDevices[i + 48];
                            // The emergency table is walked in step with xi, so byte x belongs to
                            // device xi.
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].EmergencyConfig[xi] = PacketDevices[x++];
                            // Advances past the remaining 50 bytes, so each record consumes
                            // exactly iSizeDevice bytes in total.
                            i += iSizeDevice - 20;
                        }
                    }
                    // Loop-status bytes follow the last device record. Bit 7 is enrolled and bit 6
                    // is enabled. In this format BoardOptions is kept whole.
                    i = 70 * 241 + 20;
                    // The last record ends at 16889. The loop status byte is at 16890, Type at
                    // 16891 and BoardOptions at 16892.
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Status.Enrolled = (PacketDevices[i] & 0x80) == 0x80;
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Status.Enabled = (PacketDevices[i] & 0x40) == 0x40;
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Type = PacketDevices[i + 1];
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].BoardOptions = PacketDevices[i + 2];
                    // Skips the 241-byte emergency table to reach the firmware and limit bytes.
                    i = 70 * 241 + 20 + 241 + 3;
                    // Firmware, MaxNumLedOn and MaxNumRemoteOn are read from 17134 to 17136. The
                    // last four bytes of the 17141-byte buffer are never read.
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Firmware = PacketDevices[i];
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].MaxNumLedOn = PacketDevices[i + 1];
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].MaxNumRemoteOn = PacketDevices[i + 2];
                    i = 70 * 241 + 20 + 241 + 3;
                }
                else
                {
                    // A partial packet has no loop label, so records start at 0. The emergency
                    // packet is indexed from 0 as well.
                    i = 0;
                    // x restarts at 0 because the partial emergency bytes arrive in their own
                    // packet.
                    x = 0;
                    // No bounds check here. FromDevice + HowManyDevice must stay within the Device
                    // and EmergencyConfig arrays, and within the received packet.
                    for (int xi = FromDevice; xi < FromDevice + HowManyDevice; xi++)
                    {
                        // Records are packed from offset 0 in request order. With FromDevice 10,
                        // device 12 starts at 2 * 70 = 140.
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Descrizione = aeObj.GetString(PacketDevices, i, 20);
                        if (general.CirillicConversion())
                        {
                            Byte[] PacketTemp = new Byte[20];
                            for (Int32 iii = 0; iii < PacketTemp.Length; iii++) PacketTemp[iii] = PacketDevices[iii + i];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Descrizione = convert2language(PacketTemp);
                        }
                        // From here on, record offset 20 + n is read as i + n, the same as in the
                        // whole-loop decode.
                        i += 20;
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskPanel = (UInt16)(PacketDevices[i] * 256 + PacketDevices[i + 1]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskZona_A = (UInt16)(PacketDevices[i + 2] * 256 + PacketDevices[i + 3]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskZona_B = (UInt16)(PacketDevices[i + 4] * 256 + PacketDevices[i + 5]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].AllZones = (UInt16)(PacketDevices[i + 6] * 256 + PacketDevices[i + 7]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup1 = (UInt16)(PacketDevices[i + 8] * 256 + PacketDevices[i + 9]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup2 = (UInt16)(PacketDevices[i + 10] * 256 + PacketDevices[i + 11]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup3 = (UInt16)(PacketDevices[i + 12] * 256 + PacketDevices[i + 13]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskPanel = (UInt16)(PacketDevices[i + 14] * 256 + PacketDevices[i + 15]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskZona_A = (UInt16)(PacketDevices[i + 16] * 256 + PacketDevices[i + 17]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskZona_B = (UInt16)(PacketDevices[i + 18] * 256 + PacketDevices[i + 19]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PointMask = (UInt16)(PacketDevices[i + 20] * 256 + PacketDevices[i + 21]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Endurance = (UInt16)(PacketDevices[i + 22] * 256 + PacketDevices[i + 23]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutputOption = PacketDevices[i + 24];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].InputOption = PacketDevices[i + 25];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].SpecialAction = PacketDevices[i + 26];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].FollowSignal = PacketDevices[i + 27];
                        // Unlike the whole-loop path, a partial read does not set presente,
                        // MoreInfo, Father, PhyAddress, Group, EW2Sensitivity or PointMode. Those
                        // keep their earlier values.
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.Enrolled = (PacketDevices[i + 28] & 0x80) == 0x80;
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.Typology = (Byte)((PacketDevices[i + 28] & 0x70) >> 4);
                        // Offsets 49 to 60 match the whole-loop record. The partial decode stops
                        // at offset 60 and leaves the rest of each record unread.
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Type = PacketDevices[i + 29];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].DaySensitivity = PacketDevices[i + 30];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].NightSensitivity = PacketDevices[i + 31];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].EWSensitivity = PacketDevices[i + 32];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_A = PacketDevices[i + 33];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_B = PacketDevices[i + 34];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_C = PacketDevices[i + 35];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group1 = PacketDevices[i + 36];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group2 = PacketDevices[i + 37];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group3 = PacketDevices[i + 38];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PointTrigger = PacketDevices[i + 39];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].LoopTrigger = PacketDevices[i + 40];
                        // Byte k of the emergency packet goes to device FromDevice + k. For
                        // example, device 12 takes byte 2 when FromDevice is 10.
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].EmergencyConfig[xi] = PacketEmergDevices[x++];
                        // Partial records are also 70 bytes long, so the next one starts exactly
                        // iSizeDevice bytes after the previous one.
                        i += iSizeDevice - 20;
                    }
                }
            }
            // True only when the gate check and every transfer returned success. The decode itself
            // never sets a failure.
            return bRet;
        }
        
        /// <summary>
        /// Same contract as LeggiLoopsGenerale_2_00, but for the 62-byte record format. That format
        /// has no Father, address or point-mode bytes, and no Device null check.
        /// </summary>
        public Boolean LeggiLoopsGenerale(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel, Byte _NumLoop, Byte FromDevice, Byte HowManyDevice)
        {
            System.Text.ASCIIEncoding aeObj = new ASCIIEncoding();
            Boolean bTotal = (HowManyDevice != 0);
            // Same zero-to-one rule as the 70-byte method, with bTotal captured just before.
            HowManyDevice = (HowManyDevice == 0) ? (Byte)1 : HowManyDevice;
            // Whole-loop layout: 20 bytes of label, 241 records of 62 bytes (14942 bytes), 3
            // status bytes, 241 emergency bytes and 3 trailer bytes. Total: 14942 + 20 + 3 + 241 +
            // 3 = 15209, one byte under this buffer size.
            Byte[] PacketDevices = new Byte[15210];//device=62 - 241device
            // As in the 70-byte method, 256 bytes hold the at most 254 emergency bytes of a
            // partial request.
            Byte[] PacketEmergDevices = new Byte[256];
            Boolean bRet = true;
            Boolean TotalRead = false;
            // A 62-byte stride, so record xi of the whole loop starts at 20 + 62 * xi.
            Int32 iSizeDevice = 62;
            Int32 i = 20;//skip descr
            // Emergency table offset: 14942 + 20 + 3 = 14965.
            Int32 x = 62 * 241 + i + 3;

            // The 255 sentinel and both progress totals match the 70-byte method.
            if (HowManyDevice == 255)
            {
                //+ loop total include loop label
                init_pb(15933, 0, 0);
                HowManyDevice = (Byte)241;
                TotalRead = true;
            }
            else if (bTotal) init_pb(HowManyDevice * 62, 0, 0);
            // This format uses LoopCanRead instead of LoopCanRead2_00, with the same early return
            // on failure.
            bRet &= LoopCanRead(ref _SP_RAM, _NumCentrale, panel, _NumLoop);
            if (!bRet) return bRet;
            // LeggiLoopTotale fills the 15210-byte buffer. As before, any result of zero or less
            // fails the read.
            if (TotalRead) bRet &= LeggiLoopTotale(ref PacketDevices, panel, _NumLoop) > 0;
            else
            {
                // The partial read is shared with the 70-byte format. Here records are stepped at
                // 62 bytes, so the packet is assumed to use 62-byte records.
                bRet &= LeggiLoopParziale(ref PacketDevices, panel, _NumLoop, FromDevice, HowManyDevice) > 0;
                // This transfer runs even when the device transfer has failed, because &=
                // evaluates both sides.
                bRet &= LeggiLoopEmergParz(ref PacketEmergDevices, panel, _NumLoop, FromDevice, HowManyDevice) > 0;
            }
            // Only a fully successful read is decoded. Otherwise _SP_RAM is left as it was.
            if (bRet)
            {
                if (TotalRead)
                {
                    // Same label decoding as the 70-byte method: the first 20 bytes, reread
                    // through convert2language when it is enabled.
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Label = aeObj.GetString(PacketDevices, 0, 20);
                    if (general.CirillicConversion())
                    {
                        Byte[] PacketTemp = new Byte[20];
                        for (Int32 iii = 0; iii < PacketTemp.Length; iii++) PacketTemp[iii] = PacketDevices[iii];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Label = convert2language(PacketTemp);
                    }
                    // This format has no Device null check, so Device and EmergencyConfig must
                    // both hold at least 241 entries. Example: xi = 3 starts at 206, and its
                    // emergency byte is at 14968.
                    for (Int32 xi = 0; xi < 241; xi++)
                    {
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Descrizione = aeObj.GetString(PacketDevices, i, 20);
                        if (general.CirillicConversion())
                        {
                            Byte[] PacketTemp = new Byte[20];
                            for (Int32 iii = 0; iii < PacketTemp.Length; iii++) PacketTemp[iii] = PacketDevices[iii + i];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Descrizione = convert2language(PacketTemp);
                        }
                        // i now points at record offset 20. Every offset below equals its place in
                        // the 70-byte format, up to offset 60.
                        i += 20;
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskPanel = (UInt16)(PacketDevices[i] * 256 + PacketDevices[i + 1]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskZona_A = (UInt16)(PacketDevices[i + 2] * 256 + PacketDevices[i + 3]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskZona_B = (UInt16)(PacketDevices[i + 4] * 256 + PacketDevices[i + 5]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].AllZones = (UInt16)(PacketDevices[i + 6] * 256 + PacketDevices[i + 7]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup1 = (UInt16)(PacketDevices[i + 8] * 256 + PacketDevices[i + 9]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup2 = (UInt16)(PacketDevices[i + 10] * 256 + PacketDevices[i + 11]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup3 = (UInt16)(PacketDevices[i + 12] * 256 + PacketDevices[i + 13]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskPanel = (UInt16)(PacketDevices[i + 14] * 256 + PacketDevices[i + 15]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskZona_A = (UInt16)(PacketDevices[i + 16] * 256 + PacketDevices[i + 17]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskZona_B = (UInt16)(PacketDevices[i + 18] * 256 + PacketDevices[i + 19]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PointMask = (UInt16)(PacketDevices[i + 20] * 256 + PacketDevices[i + 21]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Endurance = (UInt16)(PacketDevices[i + 22] * 256 + PacketDevices[i + 23]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutputOption = PacketDevices[i + 24];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].InputOption = PacketDevices[i + 25];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].SpecialAction = PacketDevices[i + 26];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].FollowSignal = PacketDevices[i + 27];
                        // Only Enrolled and Typology come from the status byte here. This format
                        // sets neither presente nor MoreInfo.
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.Enrolled = (PacketDevices[i + 28] & 0x80) == 0x80;
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.Typology = (Byte)((PacketDevices[i + 28] & 0x70) >> 4);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Type = PacketDevices[i + 29];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].DaySensitivity = PacketDevices[i + 30];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].NightSensitivity = PacketDevices[i + 31];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].EWSensitivity = PacketDevices[i + 32];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_A = PacketDevices[i + 33];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_B = PacketDevices[i + 34];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_C = PacketDevices[i + 35];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group1 = PacketDevices[i + 36];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group2 = PacketDevices[i + 37];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group3 = PacketDevices[i + 38];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PointTrigger = PacketDevices[i + 39];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].LoopTrigger = PacketDevices[i + 40];
                        // The emergency table follows the three loop-status bytes, so x runs from
                        // 14965 to 15205 as xi goes from 0 to 240.
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].EmergencyConfig[xi] = PacketDevices[x++];
                        // Moves 42 bytes on from record offset 20, landing on the next record at a
                        // 62-byte stride.
                        i += iSizeDevice - 20;
                    }
                    // The loop-status bytes start right after the last record: 14942 + 20 = 14962,
                    // with Type at 14963 and board options at 14964.
                    i = 62 * 241 + 20;
                    // This format has no enabled bit, so Status.Enabled is left unchanged.
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Status.Enrolled = (PacketDevices[i] & 0x80) == 0x80;
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Type = PacketDevices[i + 1];
                    // Only bit 0 of the board options byte is kept. Example: 0x05 stores 1 and
                    // 0x04 stores 0.
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].BoardOptions = (Byte)(PacketDevices[i + 2] & 0x1);//only autoconfigurator bit
                    // Firmware, MaxNumLedOn and MaxNumRemoteOn sit after the emergency table:
                    // 14965 + 241 = 15206.
                    i = 62 * 241 + 20 + 241 + 3;
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Firmware = PacketDevices[i];
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].MaxNumLedOn = PacketDevices[i + 1];
                    // MaxNumRemoteOn at 15208 is the last byte read. Byte 15209, the last byte of
                    // the buffer, is not used.
                    _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].MaxNumRemoteOn = PacketDevices[i + 2];
                }
                else
                {
                    // Partial records start at 0, as in the 70-byte method, so device FromDevice +
                    // k begins at 62 * k.
                    i = 0;
                    x = 0;
                    // Same bounds requirement as the 70-byte partial read: the device range must
                    // fit the arrays and the packet.
                    for (int xi = FromDevice; xi < FromDevice + HowManyDevice; xi++)
                    {
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Descrizione = aeObj.GetString(PacketDevices, i, 20);
                        if (general.CirillicConversion())
                        {
                            Byte[] PacketTemp = new Byte[20];
                            for (Int32 iii = 0; iii < PacketTemp.Length; iii++) PacketTemp[iii] = PacketDevices[iii + i];
                            _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Descrizione = convert2language(PacketTemp);
                        }
                        // From here the decode matches this method's whole-loop branch. It stops
                        // at record offset 60, leaving byte 61 unread.
                        i += 20;
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskPanel = (UInt16)(PacketDevices[i] * 256 + PacketDevices[i + 1]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskZona_A = (UInt16)(PacketDevices[i + 2] * 256 + PacketDevices[i + 3]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskZona_B = (UInt16)(PacketDevices[i + 4] * 256 + PacketDevices[i + 5]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].AllZones = (UInt16)(PacketDevices[i + 6] * 256 + PacketDevices[i + 7]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup1 = (UInt16)(PacketDevices[i + 8] * 256 + PacketDevices[i + 9]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup2 = (UInt16)(PacketDevices[i + 10] * 256 + PacketDevices[i + 11]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].MaskGroup3 = (UInt16)(PacketDevices[i + 12] * 256 + PacketDevices[i + 13]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskPanel = (UInt16)(PacketDevices[i + 14] * 256 + PacketDevices[i + 15]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskZona_A = (UInt16)(PacketDevices[i + 16] * 256 + PacketDevices[i + 17]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutMaskZona_B = (UInt16)(PacketDevices[i + 18] * 256 + PacketDevices[i + 19]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PointMask = (UInt16)(PacketDevices[i + 20] * 256 + PacketDevices[i + 21]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Endurance = (UInt16)(PacketDevices[i + 22] * 256 + PacketDevices[i + 23]);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].OutputOption = PacketDevices[i + 24];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].InputOption = PacketDevices[i + 25];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].SpecialAction = PacketDevices[i + 26];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].FollowSignal = PacketDevices[i + 27];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.Enrolled = (PacketDevices[i + 28] & 0x80) == 0x80;
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Status.Typology = (Byte)((PacketDevices[i + 28] & 0x70) >> 4);
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Type = PacketDevices[i + 29];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].DaySensitivity = PacketDevices[i + 30];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].NightSensitivity = PacketDevices[i + 31];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].EWSensitivity = PacketDevices[i + 32];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_A = PacketDevices[i + 33];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_B = PacketDevices[i + 34];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Zona_C = PacketDevices[i + 35];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group1 = PacketDevices[i + 36];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group2 = PacketDevices[i + 37];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].Group3 = PacketDevices[i + 38];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].PointTrigger = PacketDevices[i + 39];
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].Device[xi].LoopTrigger = PacketDevices[i + 40];
                        // The emergency packet is read from index 0, one byte per requested
                        // device, in order.
                        _SP_RAM.Loops[(Int32)_NumCentrale].Loop[(Int32)_NumLoop].EmergencyConfig[xi] = PacketEmergDevices[x++];
                        // Moves on to the next 62-byte record.
                        i += iSizeDevice - 20;
                    }
                }
            }
            // Same result rule as the 70-byte method.
            return bRet;
        }

    }

}
