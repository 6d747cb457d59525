/*
 * Converts received device byte packets into typed records in two stages. A byte-level decoder
 * slices the buffer into a string array at fixed field offsets, and a string-level overload of the
 * same name trims those strings and fills a RimRevicePacket or IMDCRevicePacket. Decoder,
 * DecoderIIM and DecoderILAN choose the byte-level decoder from a socket kind, which most
 * overloads read from global SysVariable fields, so those must be set before a packet is decoded.
 * RIMDecoder and IMDCDecoder chain both stages. Lookup helpers map speed and parity codes in both
 * directions, and Incoder and ReceiveIncoder double and undouble 0x10 bytes in a packet.
 */
namespace Jalrevio.Enterprise.Sockets
{
    using Jalrevio.Functions;
    using System;
    using System.IO;
    using System.Text;

    public partial class DecodingReceivePacket
    {
        /// <summary>
        /// 통신속도 인코딩
        /// </summary>
        /// <param name="ComSpeed"></param>
        /// <returns></returns>
        public static string EncodeComSpeed(string ComSpeed)
        {
            // The catch covers Func.ConvInt, so any exception it throws makes the method return
            // null, the same result as an unlisted code.
            try
            {
                // Stays null unless the code matches one of the nine cases, so an unknown code
                // such as 100 yields null.
                string SpeedTemp = null;
                int TempInt = Func.ConvInt(ComSpeed);
                // Maps a one-byte device code to speed text, e.g. "244" becomes "9600" and "187"
                // becomes "230400". DecodeComSpeed holds the reverse table, so the two must be
                // edited together.
                switch (TempInt)
                {
                    case 0xa0 /*160*/:
                        SpeedTemp = 0x4b0 /*1200*/.ToString();
                        break;

                    case 0xd0 /*208*/:
                        SpeedTemp = 0x960 /*2400*/.ToString();
                        break;

                    case 0xe8 /*232*/:
                        SpeedTemp = 0x12c0 /*4800*/.ToString();
                        break;

                    case 0xf4 /*244*/:
                        SpeedTemp = 0x2580 /*9600*/.ToString();
                        break;

                    case 0xfa /*250*/:
                        SpeedTemp = 0x4b00 /*19200*/.ToString();
                        break;

                    case 0xfd /*253*/:
                        SpeedTemp = 0x9600 /*38400*/.ToString();
                        break;

                    case 0xfe /*254*/:
                        SpeedTemp = 0xe100 /*57600*/.ToString();
                        break;

                    case 0xff /*255*/:
                        SpeedTemp = 0x1c200 /*115200*/.ToString();
                        break;

                    case 0xbb /*187*/:
                        SpeedTemp = 0x38400 /*230400*/.ToString();
                        break;
                }

                return SpeedTemp;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 통신속도 디코딩
        /// </summary>
        /// <param name="ComSpeed"></param>
        /// <returns></returns>
        public static string DecodeComSpeed(string ComSpeed)
        {
            // Any exception from the conversion returns null instead of a code.
            try
            {
                // Defaults to 0, so a speed not in the table, such as 300, comes back as whatever
                // Func.ConvStr makes of 0 rather than null, unlike EncodeComSpeed.
                int SpeedTemp = 0;
                // Reverse of EncodeComSpeed: "9600" gives 244 and "230400" gives 187.
                switch (Func.ConvInt(ComSpeed))
                {
                    case 0x4b0 /*1200*/:
                        SpeedTemp = 160;
                        break;

                    case 0x960 /*2400*/:
                        SpeedTemp = 0xd0 /*208*/;
                        break;

                    case 0x12c0 /*4800*/:
                        SpeedTemp = 0xe8 /*232*/;
                        break;

                    case 0x2580 /*9600*/:
                        SpeedTemp = 0xf4 /*244*/;
                        break;

                    case 0x4b00 /*19200*/:
                        SpeedTemp = 0xfa /*250*/;
                        break;

                    case 0x9600 /*38400*/:
                        SpeedTemp = 0xfd /*253*/;
                        break;

                    case 0xe100 /*57600*/:
                        SpeedTemp = 0xfe /*254*/;
                        break;

                    case 0x1c200 /*115200*/:
                        SpeedTemp = 0xff /*255*/;
                        break;

                    case 0x38400 /*230400*/:
                        SpeedTemp = 0xbb /*187*/;
                        break;
                }
                // Turns the numeric code back into text so the result has the same string form
                // that EncodeComSpeed accepts.
                return Func.ConvStr(SpeedTemp);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 패리티 인코딩
        /// </summary>
        /// <param name="Parity"></param>
        /// <returns></returns>
        public static string EncodeParity(string Parity)
        {
            try
            {
                // Any input other than exactly "0", "1" or "2", including null, an empty string or
                // a padded value such as " 1", leaves null.
                string ParityTemp = null;
                // Maps "0" to "N", "1" to "O" and "2" to "E"; DecodeParity reverses the same three
                // pairs.
                switch (Parity)
                {
                    case "0":
                        ParityTemp = "N";
                        break;

                    case "1":
                        ParityTemp = "O";
                        break;

                    case "2":
                        ParityTemp = "E";
                        break;
                }
                return ParityTemp;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 패리티 디코딩
        /// </summary>
        /// <param name="Parity"></param>
        /// <returns></returns>
        public static string DecodeParity(string Parity)
        {
            try
            {
                // Only the upper-case letters "N", "O" and "E" match; "n" or any other value
                // returns null.
                string ParityTemp = null;
                switch (Parity)
                {
                    case "N":
                        ParityTemp = "0";
                        break;

                    case "O":
                        ParityTemp = "1";
                        break;

                    case "E":
                        ParityTemp = "2";
                        break;
                }
                return ParityTemp;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Picks the byte-level decoder from the global SysVariable.g_jobGubun, so the result
        /// depends on that value at call time and not on the packet. The Broadcasting and
        /// InformationDown kinds of the same device share one decoder.
        /// </summary>
        public static string[] Decoder(int recv, byte[] receivePacket)
        {
            switch (SysVariable.g_jobGubun)
            {
                case SysConstant.SocketGubun.RIMBroadcasting:
                    return RIMBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.RIMInformationDown:
                    return RIMBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.IMDCBroadcasting:
                    return IMDCBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.IMDCInformationDown:
                    return IMDCBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.MACBroadcasting:
                    return MACBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.MACInformationDown:
                    return MACBroadCastingRecvDecoder(recv, receivePacket);
                default:
                    // Any other socket kind yields null, which each string-level overload turns
                    // into an empty record.
                    return null; 
            }
        }
        /// <summary>
        /// api 사용함
        /// </summary>
        /// <param name="recv"></param>
        /// <param name="receivePacket"></param>
        /// <returns></returns>
        public static string[] Decoder(int recv, byte[] receivePacket, SysConstant.SocketGubun socketGubun)
        {
            // Same dispatch as the overload above, but driven by the socketGubun argument, so it
            // does not depend on global state.
            switch (socketGubun)
            {
                case SysConstant.SocketGubun.RIMBroadcasting:
                    return RIMBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.RIMInformationDown:
                    return RIMBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.IMDCBroadcasting:
                    return IMDCBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.IMDCInformationDown:
                    return IMDCBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.MACBroadcasting:
                    return MACBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.MACInformationDown:
                    return MACBroadCastingRecvDecoder(recv, receivePacket);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Driven by SysVariable.g_jobGubunIIM. IMDCInformationDown is also accepted here and
        /// routed to the IMDC decoder, while any RIM or MAC kind returns null.
        /// </summary>
        public static string[] DecoderIIM(int recv, byte[] receivePacket)
        { 
          switch (SysVariable.g_jobGubunIIM)
            {
                case SysConstant.SocketGubun.IIM7100Broadcasting:
                    return IIMBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.IIM7100InformationDown:
                    return IIMBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.IMDCInformationDown:
                    return IMDCBroadCastingRecvDecoder(recv, receivePacket);
                default:
                    return null;
            }
         }

        /// <summary>
        /// Same pattern keyed on SysVariable.g_jobGubunILAN, again with IMDCInformationDown routed
        /// to the IMDC decoder.
        /// </summary>
        public static string[] DecoderILAN(int recv, byte[] receivePacket)
        {
            switch (SysVariable.g_jobGubunILAN)
            {
                case SysConstant.SocketGubun.ILANBroadcasting:
                    return ILANBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.ILANInformationDown:
                    return ILANBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.IMDCInformationDown:
                    return IMDCBroadCastingRecvDecoder(recv, receivePacket);
                default:
                    return null;
            }
        }

        public static SysConstant.RimRevicePacket RIMDecoder(int recv, byte[] receivePacket)
        {
            // Returned with default field values when the job kind is RIMInformationDown or
            // anything other than RIMBroadcasting.
            SysConstant.RimRevicePacket returnValue = new SysConstant.RimRevicePacket();
            switch (SysVariable.g_jobGubun)
            {
                case SysConstant.SocketGubun.RIMBroadcasting:
                    // Runs both stages: the byte-level overload slices the buffer into 20 strings
                    // and the string-level overload turns them into the record.
                    returnValue = DecodingReceivePacket.RIMBroadCastingRecvDecoder(DecodingReceivePacket.RIMBroadCastingRecvDecoder(recv, receivePacket));
                    break;
                case SysConstant.SocketGubun.RIMInformationDown:
                    break;
            }
            return returnValue;
        }

        public static SysConstant.IMDCRevicePacket IMDCDecoder(int recv, byte[] receivePacket)
        {
            // Returned unfilled unless SysVariable.g_jobGubun is IMDCBroadcasting.
            SysConstant.IMDCRevicePacket returnValue = new SysConstant.IMDCRevicePacket();
            switch (SysVariable.g_jobGubun)
            {
                case SysConstant.SocketGubun.IMDCBroadcasting:
                    // Feeds the 13 strings from the byte decoder into the string-level overload
                    // that builds the IMDC record.
                    returnValue = IMDCBroadCastingRecvDecoder(DecodingReceivePacket.IMDCBroadCastingRecvDecoder(recv, receivePacket));
                    break;
                case SysConstant.SocketGubun.IMDCInformationDown:
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// RIM Broadcasting Packet Decoding
        /// </summary>
        /// <param name="recv"></param>
        /// <param name="receivePacket"></param>
        /// <returns></returns>
        private static string[] RIMBroadCastingRecvDecoder(int recv, byte[] receivePacket)
        {
            string[] returnValue = null;
            // Any exception during slicing, such as an out-of-range index on a short buffer, is
            // caught, and the method returns null.
            try
            {
                // RIM Broadcasting/Information Down Receive Packet
                int[] length = new int[] { 18, 16, 16, 16, 16, 2, 1, 1, 16, 2, 16, 2, 1, 6, 1, 1, 1, 1, 3 };

                // Always converts the first 0x84 (132) bytes, so a buffer shorter than that throws
                // here and the method returns null. ASCII gives one character per byte, so the
                // same index points into both the bytes and the text.
                string sourcePacket = Encoding.ASCII.GetString(receivePacket, 0, 0x84);
                // There are twenty slots for nineteen layout lengths; slot 19 is filled only by
                // the field-18 case, which writes two entries.
                string[] TempPacket = new string[20];
                new ASCIIEncoding();
                // When recv is below 0x84, decoding is skipped and the method returns twenty
                // nulls, which the string-level overload turns into an empty record because it
                // checks slot 0.
                if (recv >= 0x84)
                {
                    // Field j starts at 6 plus the sum of the earlier lengths, so field 1 starts
                    // at byte 24 and field 5 at byte 88.
                    int index = 6;
                    int j = 0;
                    // j counts fields in step with the length array, so it runs from 0 to 18.
                    foreach (int i in length)
                    {
                        switch (j)
                        {
                            case 5:
                            case 9:
                            case 11:
                                {
                                    // Ports (fields 5, 9 and 11) are 16-bit little-endian: the low
                                    // byte comes first. For example, bytes 0x90 0x1F give 0x1F90 =
                                    // 8080. Values run from 0 to 65535, so
                                    // 0xFF 0xFF gives "65535".
                                    ushort port = (ushort)(receivePacket[index + 1] & 0xff);
                                    port = (ushort)(port << 8);
                                    port = (ushort)(port | (receivePacket[index] & 0xff));
                                    TempPacket[j] = Convert.ToString(port);
                                    // These lines repeat the advance at the end of the loop
                                    // because continue skips it; without them every later field
                                    // would be read from the wrong offset.
                                    index += i;
                                    j++;
                                    continue;
                                }
                        }
                        // Fields 6 and 7 are one byte each and are stored as decimal numbers, e.g.
                        // byte 0x0A becomes "10", not as ASCII text.
                        if ((j == 6) || (j == 7))
                        {
                            TempPacket[j] = receivePacket[index].ToString();
                        }
                        else
                        {
                            // Fields 12 to 18 are not read from their own layout offsets; they get
                            // derived or fixed values, though index still advances past them.
                            if (j >= 12)
                            {
                                switch (j)
                                {
                                    case 0x13:
                                        break;

                                    case 12:
                                        // Field 12 is byte 4 written as upper-case hex with no
                                        // padding, e.g. 0x0A gives "A" and 0xFF gives "FF".
                                        TempPacket[j] = Convert.ToString(Func.ConvInt(receivePacket[4]), 0x10).ToUpper();
                                        break;

                                    case 13:
                                    case 14:
                                    case 15:
                                    case 0x10:
                                    case 0x11:
                                        // Fields 13 to 17 are left blank, so the speed and parity
                                        // lookups in the string-level overload find no match for
                                        // them.
                                        TempPacket[j] = string.Empty;
                                        break;

                                    case 0x12:
                                        // Field 18 writes two slots, "RIM" and "BN2", which become
                                        // kind_loop and kind_device in the string-level overload.
                                        TempPacket[j] = "RIM";
                                        TempPacket[j + 1] = "BN2";
                                        break;
                                }
                            }
                            else
                            {
                                // Text fields keep their NUL padding here; the string-level
                                // overload strips it.
                                TempPacket[j] = sourcePacket.Substring(index, i);
                            }
                        }
                        index += i;
                        j++;
                    }
                }
                // Returned even when recv was too short, giving an array of nulls rather than
                // null.
                returnValue = TempPacket;
            }
            catch
            {
                returnValue = null;
            }
            return returnValue;
        }
        /// <summary>
        /// RIM Broadcasting Packet Decoding
        /// </summary>
        /// <param name="recv"></param>
        /// <param name="receivePacket"></param>
        /// <returns></returns>
        public static SysConstant.RimRevicePacket RIMBroadCastingRecvDecoder(string[] ReceivePacket)
        {
            // An empty record is returned when the array or its first slot is null, which covers
            // both a failed slice and a too-short packet.
            SysConstant.RimRevicePacket packet = new SysConstant.RimRevicePacket();
            if (ReceivePacket != null && ReceivePacket[0] != null)
            {
                // Each value has every NUL removed and then surrounding whitespace trimmed, so
                // "ABC\0\0 " becomes "ABC".
                packet.rim_mac = ReceivePacket[0].Replace("\0", "").Trim();
                packet.rim_ip = ReceivePacket[1].Replace("\0", "").Trim();
                packet.rim_subnet = ReceivePacket[2].Replace("\0", "").Trim();
                packet.rim_gateway = ReceivePacket[3].Replace("\0", "").Trim();
                packet.rim_dns = ReceivePacket[4].Replace("\0", "").Trim();
                // Port fields were already turned into decimal strings by the byte decoder, so
                // ConvInt only parses them back into numbers.
                packet.rim_port = Func.ConvInt(ReceivePacket[5].Replace("\0", "").Trim());
                packet.rim_id = Func.ConvInt(ReceivePacket[6].Replace("\0", "").Trim());
                packet.rim_type = Func.ConvInt(ReceivePacket[7].Replace("\0", "").Trim());
                packet.controller_ip = ReceivePacket[8].Replace("\0", "").Trim();
                packet.controller_port = Func.ConvInt(ReceivePacket[9].Replace("\0", "").Trim());
                packet.server_ip = ReceivePacket[10].Replace("\0", "").Trim();
                packet.server_port = Func.ConvInt(ReceivePacket[11].Replace("\0", "").Trim());
                packet.receiveState = ReceivePacket[12].Replace("\0", "").Trim();
                // Slot 13 is blank in packets from the byte decoder, so this lookup finds no code,
                // and the kind_loop check below replaces the result.
                packet.com_speed = EncodeComSpeed(ReceivePacket[13].Replace("\0", "").Trim());
                packet.com_databits = ReceivePacket[14].Replace("\0", "").Trim();
                packet.com_parity = EncodeParity(ReceivePacket[15].Replace("\0", "").Trim());
                packet.com_stopbits = ReceivePacket[16].Replace("\0", "").Trim();
                packet.com_flow = ReceivePacket[17].Replace("\0", "").Trim();
                packet.kind_loop = ReceivePacket[18].Replace("\0", "").Trim();
                packet.kind_device = ReceivePacket[19].Replace("\0", "").Trim();

                // In packets from the byte decoder, slot 18 is always "RIM", so com_speed ends up
                // as "57600" on that path.
                if (packet.kind_loop == "RIM")
                {
                    packet.com_speed = "57600";
                }

                return packet;
            }
            else
                return packet;
        }
      
        /// <summary>
        /// QRIM RIM Information Packet Decoding
        /// </summary>
        /// <param name="recv"></param>
        /// <param name="receivePacket"></param>
        /// <returns></returns>
        private static string[] RIMInformationRecvDecoder(int recv, byte[] receivePacket)
        {
            // Returns null for any input.
            return null;
        }

        /// <summary>
        /// IMDC Broadcasting Packet Decoding
        /// </summary>
        /// <param name="recv"></param>
        /// <param name="receivePacket"></param>
        /// <returns></returns>
        private static string[] IMDCBroadCastingRecvDecoder(int recv, byte[] receivePacket)
        {
            string[] returnValue = null;
            try
            {
                // The lengths put fields 0 to 6 at the same offsets as in the RIM layout, starting
                // at byte 6. After them come a 16-byte text, three 2-byte ports, another 16-byte
                // text and a final 2-byte field.
                int[] length = new int[] { 18, 0x10, 0x10, 0x10, 0x10, 2, 1, 0x10, 2, 2, 2, 0x10, 2 };
                // Unlike the RIM decoder, only recv bytes are converted, so the text covers
                // exactly what was received; a recv larger than the buffer throws, and the method
                // returns null.
                string sourcePacket = Encoding.ASCII.GetString(receivePacket, 0, recv);
                string[] TempPacket = new string[13];
                new ASCIIEncoding();
                // Packets under 0x75 (117) bytes return thirteen nulls, which the string-level
                // overload turns into an empty record.
                if (recv >= 0x75)
                {
                    int index = 6;
                    int j = 0;

                    foreach (int i in length)
                    {
                        // Fields 5, 8, 9 and 10 are 16-bit ports stored low byte first, read the
                        // same way as in the RIM decoder; bytes 0x50 0x00 give "80".
                        switch (j)
                        {
                            case 5:
                            case 8:
                            case 9:
                            case 10:
                                {
                                    ushort port = (ushort)(receivePacket[index + 1] & 0xff);
                                    port = (ushort)(port << 8);
                                    port = (ushort)(port | (receivePacket[index] & 0xff));
                                    TempPacket[j] = Convert.ToString(port);
                                    // Advances here because continue bypasses the shared advance
                                    // at the end of the loop.
                                    index += i;
                                    j++;
                                    continue;
                                }
                        }
                        // Field 6 is a single byte shown as a decimal number.
                        if (j == 6)
                        {
                            TempPacket[j] = receivePacket[index].ToString();
                        }
                        else
                        {
                            // All other fields are raw substrings, NUL padding included.
                            TempPacket[j] = sourcePacket.Substring(index, i);
                        }
                        index += i;
                        j++;
                    }
                }
                returnValue = TempPacket;
            }
            catch
            {
                returnValue = null;
            }
            return returnValue;
        }

        /// <summary>
        /// IMDC Broadcasting Packet Decoding
        /// </summary>
        /// <param name="recv"></param>
        /// <param name="receivePacket"></param>
        /// <returns></returns>
        public static SysConstant.IMDCRevicePacket IMDCBroadCastingRecvDecoder(string[] ReceivePacket)
        {
            // Follows the same empty-record rule as the RIM overload: a null array or a null first
            // slot leaves the defaults.
            SysConstant.IMDCRevicePacket packet = new SysConstant.IMDCRevicePacket();
            if (ReceivePacket != null && ReceivePacket[0] != null)
            {
                // Splitting on NUL keeps only the text before the first NUL, so "AB\0CD" gives
                // "AB" where the RIM overload would give "ABCD"; nothing is trimmed.
                packet.imdc_mac = ReceivePacket[0].Split('\0')[0];
                packet.imdc_ip = ReceivePacket[1].Split('\0')[0];
                packet.imdc_subnet = ReceivePacket[2].Split('\0')[0];
                packet.imdc_gateway = ReceivePacket[3].Split('\0')[0];
                packet.imdc_dns = ReceivePacket[4].Split('\0')[0];
                // Port slots already hold decimal strings from the byte decoder, so they are
                // parsed without NUL handling.
                packet.imdc_port = Func.ConvInt(ReceivePacket[5]);
                packet.imdc_id = Func.ConvInt(ReceivePacket[6].Split('\0')[0]);
                packet.server_ip = ReceivePacket[7].Split('\0')[0];
                packet.server_port = Func.ConvInt(ReceivePacket[8]);
                packet.rim_port = Func.ConvInt(ReceivePacket[9]);
                packet.p2p_port = Func.ConvInt(ReceivePacket[10]);
                // Slot 11 is stored exactly as received, padding included.
                packet.receiveState = ReceivePacket[11];

                return packet;
            }
            else
                return packet;
        }

        /// <summary>
        /// MAC Broadcasting Packet Decoding
        /// </summary>
        /// <param name="recv"></param>
        /// <param name="receivePacket"></param>
        /// <returns></returns>
        private static string[] MACBroadCastingRecvDecoder(int recv, byte[] receivePacket)
        {
            string[] returnValue = null;
            try
            {
                // Same layout as IMDC plus a trailing one-byte field 13, which is overwritten
                // after the loop.
                int[] length = new int[] { 18, 0x10, 0x10, 0x10, 0x10, 2, 1, 0x10, 2, 2, 2, 0x10, 2, 1 };
                string sourcePacket = Encoding.ASCII.GetString(receivePacket, 0, recv);
                string[] TempPacket = new string[14];
                new ASCIIEncoding();
                // Uses the same 0x75-byte threshold as IMDC; shorter packets leave fourteen nulls.
                if (recv >= 0x75)
                {
                    int index = 6;
                    int j = 0;
                    foreach (int i in length)
                    {
                        // Besides the four IMDC port fields, field 12 is also read as a
                        // low-byte-first 16-bit number.
                        switch (j)
                        {
                            case 5:
                            case 8:
                            case 9:
                            case 10:
                            case 12:
                                {
                                    ushort port = (ushort)(receivePacket[index + 1] & 0xff);
                                    port = (ushort)(port << 8);
                                    port = (ushort)(port | (receivePacket[index] & 0xff));
                                    TempPacket[j] = Convert.ToString(port);
                                    index += i;
                                    j++;
                                    continue;
                                }
                        }
                        // Field 6 is one byte shown as decimal; the others, including field 13
                        // during the loop, are raw substrings.
                        if (j == 6)
                        {
                            TempPacket[j] = receivePacket[index].ToString();
                        }
                        else
                        {
                            TempPacket[j] = sourcePacket.Substring(index, i);
                        }
                        index += i;
                        j++;
                    }
                    // Slot 13 is replaced with byte 4 as upper-case hex, the same value the RIM
                    // decoder puts in field 12.
                    TempPacket[13] = Convert.ToString(Func.ConvInt(receivePacket[4]), 0x10).ToUpper();
                }
                returnValue = TempPacket;
            }
            catch
            {
                returnValue = null;
            }
            return returnValue;
        }

        /// <summary>
        /// MAC Broadcasting Packet Decoding
        /// </summary>
        /// <param name="recv"></param>
        /// <param name="receivePacket"></param>
        /// <returns></returns>
        public static SysConstant.RimRevicePacket MACBroadCastingRecvDecoder(string[] ReceivePacket)
        {
            // Here only a null array gives an empty record; unlike the RIM overload, slot 0 is not
            // checked.
            SysConstant.RimRevicePacket packet = new SysConstant.RimRevicePacket();
            if (ReceivePacket != null)
            {
                // Fills the RIM record type; the MAC fields map onto it, with slot 11 as source_ip
                // and slot 12 as source_port.
                packet.rim_mac = ReceivePacket[0].Replace("\0", "").Trim();
                packet.rim_ip = ReceivePacket[1].Replace("\0", "").Trim();
                packet.rim_subnet = ReceivePacket[2].Replace("\0", "").Trim();
                packet.rim_gateway = ReceivePacket[3].Replace("\0", "").Trim();
                packet.rim_dns = ReceivePacket[4].Replace("\0", "").Trim();
                packet.rim_port = Func.ConvInt(ReceivePacket[5].Replace("\0", "").Trim());
                packet.rim_id = Func.ConvInt(ReceivePacket[6].Replace("\0", "").Trim());
                packet.server_ip = ReceivePacket[7].Replace("\0", "").Trim();
                packet.server_port = Func.ConvInt(ReceivePacket[8].Replace("\0", "").Trim());
                packet.controller_port = Func.ConvInt(ReceivePacket[9].Replace("\0", "").Trim());
                packet.p2p_port = Func.ConvInt(ReceivePacket[10].Replace("\0", "").Trim());
                packet.source_ip = ReceivePacket[11].Replace("\0", "").Trim();
                packet.source_port = Func.ConvInt(ReceivePacket[12].Replace("\0", "").Trim());
                // Both kind fields get fixed text for every MAC packet and are not taken from the
                // data.
                packet.kind_loop = "C10";
                packet.kind_device = "C10";

                // Slot 13 is the hex text of byte 4 that the byte decoder set.
                packet.receiveState = ReceivePacket[13].Replace("\0", "").Trim();

                return packet;
            }
            else
                return packet;
        }

        /// <summary>
        /// IMDC Information Packet Decoding
        /// </summary>
        /// <param name="recv"></param>
        /// <param name="receivePacket"></param>
        /// <returns></returns>
        private static string[] IMDCInformationRecvDecoder(int recv, byte[] receivePacket)
        {
            // Returns null for any input.
            return null;
        }

        /// <summary>
        /// Send Packet ENCODE
        /// </summary>
        /// <param name="sourcePacket"></param>
        /// <returns></returns>
        public static MemoryStream Incoder(MemoryStream sourcePacket)
        {
            // The writes leave the result stream positioned at its end, so a caller that reads it
            // must reset Position or use ToArray.
            MemoryStream targetPacket = new MemoryStream();

            // ToArray copies the whole source whatever its current position. Each 0x10 byte is
            // written twice, so 01 10 02 becomes 01 10 10 02, and the output grows by one byte for
            // every 0x10 in the input.
            foreach (byte element in sourcePacket.ToArray())
            {
                if (element == 0x10)
                {
                    targetPacket.WriteByte(0x10);
                    targetPacket.WriteByte(element);
                }
                else
                {
                    targetPacket.WriteByte(element);
                }
            }
            return targetPacket;
        }

        /// <summary>
        /// Receive Packet DECODE 
        /// </summary>
        /// <param name="sourcePacket"></param>
        /// <returns></returns>
        public static byte[] ReceiveIncoder(byte[] sourcePacket)
        {
            // Tracks whether the previous byte was a kept 0x10 whose duplicate may follow.
            bool pairOpen = false;
            MemoryStream targetPacket = new MemoryStream();
            foreach (byte Element in sourcePacket)
            {
                // Undoes Incoder, so 01 10 10 02 becomes 01 10 02. A lone 0x10 followed by another
                // byte is kept, and three in a row, 10 10 10, become 10 10 because the third opens
                // a new pair.
                if ((pairOpen == false) && (Element == 0x10))
                {
                    targetPacket.WriteByte(Element);
                    pairOpen = true;
                }
                else if ((pairOpen == true) && (Element == 0x10))
                {
                    // The second 0x10 of a pair is dropped and the flag is reset.
                    pairOpen = false;
                }
                else
                {
                    targetPacket.WriteByte(Element);
                    // Any other byte closes an open pair.
                    pairOpen = false;
                }
            }
            // An empty input gives an empty array.
            return targetPacket.ToArray();
        }
    }
}
