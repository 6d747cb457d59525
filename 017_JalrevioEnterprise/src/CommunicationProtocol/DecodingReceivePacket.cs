/*
 * Turns raw socket datagrams from RIM and IMDC devices into typed records, and rewrites outgoing
 * byte streams around DLE/ETX pairs. The layout decoded depends on the shared
 * SysVariable.g_jobGubun, so that value must be set before a buffer is passed in. Each decode runs
 * in two passes: a private byte-level pass cuts fixed-width fields at fixed offsets into a string
 * array, then a public mapping pass strips NUL padding and converts numeric strings into the
 * packet record. A byte pass that throws or gets a short buffer leaves the mapping pass nothing to
 * fill, so the caller gets an empty record.
 */
using System;
using System.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.CommunicationProtocol
{
    public class DecodingReceivePacket
    {
        /// <summary>
        /// Returns only the raw string-array stage. Both RIM job kinds share one layout, and any
        /// other g_jobGubun, including IMDC_INFORMATION, yields null.
        /// </summary>
        public static string[] Decoder(int recv, byte[] receivePacket)
        {
            switch (SysVariable.g_jobGubun)
            {
                case SysConstant.SocketGubun.RIM_NET_REQUEST:
                    return DecodingReceivePacket.RIMBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.RIM_RESPONSE:
                    return DecodingReceivePacket.RIMBroadCastingRecvDecoder(recv, receivePacket);
                case SysConstant.SocketGubun.IMDC_BROAD_CASTING:
                    return DecodingReceivePacket.IMDCBroadCastingRecvDecoder(recv, receivePacket);
                default:
                    return null;
            }
        }


        // RIM 수신 패킷 디코더
        public static SysConstant.RimRevicePacket RIMDecoder(int recv, byte[] receivePacket)
        {
            // Only RIM_NET_REQUEST fills this record. For RIM_RESPONSE or any other job kind the
            // caller gets this freshly created, unfilled record back.
            SysConstant.RimRevicePacket sPacketStructure = new SysConstant.RimRevicePacket();

            switch (SysVariable.g_jobGubun)
            {
                case SysConstant.SocketGubun.RIM_NET_REQUEST:
                    sPacketStructure = DecodingReceivePacket.RIMBroadCastingRecvDecoder(DecodingReceivePacket.RIMBroadCastingRecvDecoder(recv, receivePacket));
                    break;
                case SysConstant.SocketGubun.RIM_RESPONSE:
                    break;
                default:
                    break;
            }
            return sPacketStructure;
        }

        // IMDC 수신 패킷 디코더
        public static SysConstant.IMDCRevicePacket IMDCDecoder(int recv, byte[] receivePacket)
        {
            // Only IMDC_BROAD_CASTING fills this record. IMDC_INFORMATION and every other job kind
            // return it unfilled.
            SysConstant.IMDCRevicePacket sPacketStructure = new SysConstant.IMDCRevicePacket();

            switch (SysVariable.g_jobGubun)
            {
                case SysConstant.SocketGubun.IMDC_BROAD_CASTING:
                    sPacketStructure = DecodingReceivePacket.IMDCBroadCastingRecvDecoder(DecodingReceivePacket.IMDCBroadCastingRecvDecoder(recv, receivePacket));
                    break;
                case SysConstant.SocketGubun.IMDC_INFORMATION:
                    break;
                default:
                    break;
            }
            return sPacketStructure;
        }


        /// <summary>
        /// Fields start at byte 6, and the widths in pencode place them at offsets 6 (mac), 24
        /// (ip), 40 (subnet), 56 (gateway), 72 (dns), 88 (port), 90 (id), 91 (type), 92 (controller
        /// ip), 108 (controller port), 110 (server ip) and 126 (server port), ending at byte 128.
        /// </summary>
        private static string[] RIMBroadCastingRecvDecoder(int recv, byte[] receivePacket)
        {
            try
            {
                int[] pencode = { 18, 16, 16, 16, 16, 2, 1, 1, 16, 2, 16, 2 };
                // ASCII gives one char per byte, so Substring offsets match byte offsets. Bytes
                // above 0x7F come out as '?'.
                string strPacket = System.Text.Encoding.ASCII.GetString(receivePacket, 0, recv);
                // Slots 0-11 hold the fields in pencode order and slot 12 holds the receive state.
                // All slots stay null if the packet is too short.
                string[] strBroadCastingRecvData = new string[13];

                System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();

                // Below 132 bytes nothing is parsed and an all-null array is returned, which the
                // mapping pass treats as empty.
                if (recv >= 132)
                {
                    // len is the running byte offset and count is the field index. Both must
                    // advance once per pencode entry or every later field shifts.
                    int len = 6;
                    int count = 0;

                    foreach (int i in pencode)
                    {
                        // Indices 5, 9 and 11 are 2-byte ports. They advance len and count here
                        // because continue skips the shared step below.
                        if (count == 5 || count == 9 || count == 11)
                        { // RIM_PORT
                            UInt16 rPort;
                            // Little-endian: the low byte comes first, so 0x90 followed by 0x1F
                            // gives 0x1F90 = 8080.
                            rPort = (UInt16)(receivePacket[len + 1] << 8 | receivePacket[len]);
                            strBroadCastingRecvData[count++] = rPort.ToString();
                            len += i;
                            continue;
                        }
                        // Single-byte numeric fields are written as decimal text, e.g. byte 7
                        // becomes "7".
                        if (count == 6 || count == 7)
                        { // RIM_ID, RIM_TYPE
                            strBroadCastingRecvData[count] = receivePacket[len].ToString();
                        }
                        else
                        {
                            // Text fields keep their NUL padding here; the mapping pass cuts it
                            // off.
                            strBroadCastingRecvData[count] = strPacket.Substring(len, i);
                        }

                        len += i;
                        count++;
                    }
                    // 마지막에 수신상태값을 추가해서 리턴해 준다.
                    strBroadCastingRecvData[12] = System.Convert.ToString(Func.ConvInt(receivePacket[4]), 16).ToUpper();
                }

                // On a long enough packet, slot 12 was filled from header byte 4 in uppercase
                // hexadecimal, e.g. 171 becomes "AB".
                return strBroadCastingRecvData;
            }
            catch
            {
                // Any exception, such as a Substring running past the end, gives null. The mapping
                // pass also turns null into an empty record.
                return null;
            }
        }

        public static SysConstant.RimRevicePacket RIMBroadCastingRecvDecoder(string[] ReceivePacket)
        {
            SysConstant.RimRevicePacket RecvStructure = new SysConstant.RimRevicePacket();

            // Checking slot 0 is enough because the byte pass fills either every slot or none.
            if (ReceivePacket != null && ReceivePacket[0] != null)
            {
                RecvStructure.rim_mac = ReceivePacket[0].Split(new char[] { '\0' })[0];
                RecvStructure.rim_ip = ReceivePacket[1].Split(new char[] { '\0' })[0];
                RecvStructure.rim_subnet = ReceivePacket[2].Split(new char[] { '\0' })[0];
                RecvStructure.rim_gateway = ReceivePacket[3].Split(new char[] { '\0' })[0];
                RecvStructure.rim_dns = ReceivePacket[4].Split(new char[] { '\0' })[0];
                RecvStructure.rim_port = Func.ConvInt(ReceivePacket[5]);
                RecvStructure.rim_id = Func.ConvInt(ReceivePacket[6]);
                RecvStructure.rim_type = Func.ConvInt(ReceivePacket[7]);
                RecvStructure.controller_ip = ReceivePacket[8].Split(new char[] { '\0' })[0];
                RecvStructure.controller_port = Func.ConvInt(ReceivePacket[9]);
                RecvStructure.server_ip = ReceivePacket[10].Split(new char[] { '\0' })[0];
                RecvStructure.server_port = Func.ConvInt(ReceivePacket[11]);
                RecvStructure.receiveState = ReceivePacket[12];
            }          

            return RecvStructure;
        }

        private static string[] RIMInformationRecvDecoder(int recv, byte[] receivePacket)
        {
            return null;
        }

        /// <summary>
        /// Same start offset and first five text fields as the RIM layout, then port at 88, id at
        /// 90, server ip at 91, server port at 107, rim port at 109 and p2p port at 111, ending at
        /// byte 113.
        /// </summary>
        private static string[] IMDCBroadCastingRecvDecoder(int recv, byte[] receivePacket)
        {
            try
            {
                int[] pencode = { 18, 16, 16, 16, 16, 2, 1, 16, 2, 2, 2 };
                string strPacket = System.Text.Encoding.ASCII.GetString(receivePacket, 0, recv);
                string[] strBroadCastingRecvData = new string[12];

                System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();

                // Below 117 bytes the array comes back all null and maps to an empty record.
                if (recv >= 117)
                {
                    int len = 6;
                    int count = 0;

                    foreach (int i in pencode)
                    {
                        // Indices 5, 8, 9 and 10 are little-endian 2-byte ports that advance the
                        // offset themselves before continue.
                        if (count == 5 || count == 8 || count == 9 || count == 10)
                        { // IMDC_PORT 
                            UInt16 rPort;
                            rPort = (UInt16)(receivePacket[len + 1] << 8 | receivePacket[len]);
                            strBroadCastingRecvData[count++] = rPort.ToString();
                            len += i;
                            continue;
                        }
                        if (count == 6)
                        { // IMDC_ID 
                            strBroadCastingRecvData[count] = receivePacket[len].ToString();
                        }
                        else
                        {
                            strBroadCastingRecvData[count] = strPacket.Substring(len, i);
                        }

                        len += i;
                        count++;
                    }
                    // 마지막에 수신상태값을 추가해서 리턴해 준다.
                    strBroadCastingRecvData[11] = System.Convert.ToString(Func.ConvInt(receivePacket[4]), 16).ToUpper();
                }

                return strBroadCastingRecvData;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Expects the 12-slot IMDC array, with the receive state in slot 11. A null array or a
        /// null slot 0 gives an empty record.
        /// </summary>
        public static SysConstant.IMDCRevicePacket IMDCBroadCastingRecvDecoder(string[] ReceivePacket)
        {
            SysConstant.IMDCRevicePacket RecvStructure = new SysConstant.IMDCRevicePacket();

            if(ReceivePacket != null && ReceivePacket[0] != null)
            {
                RecvStructure.imdc_mac = ReceivePacket[0].Split(new char[] { '\0' })[0];
                RecvStructure.imdc_ip = ReceivePacket[1].Split(new char[] { '\0' })[0];
                RecvStructure.imdc_subnet = ReceivePacket[2].Split(new char[] { '\0' })[0];
                RecvStructure.imdc_gateway = ReceivePacket[3].Split(new char[] { '\0' })[0];
                RecvStructure.imdc_dns = ReceivePacket[4].Split(new char[] { '\0' })[0];
                RecvStructure.imdc_port = Func.ConvInt(ReceivePacket[5]);
                RecvStructure.imdc_id = Func.ConvInt(ReceivePacket[6].Split(new char[] { '\0' })[0]);
                RecvStructure.server_ip = ReceivePacket[7].Split(new char[] { '\0' })[0];
                RecvStructure.server_port = Func.ConvInt(ReceivePacket[8]);
                RecvStructure.rim_port = Func.ConvInt(ReceivePacket[9]);
                RecvStructure.p2p_port = Func.ConvInt(ReceivePacket[10]);
                RecvStructure.receiveState = ReceivePacket[11];
            }

            return RecvStructure;
        }

        private static string[] IMDCInformationRecvDecoder(int recv, byte[] receivePacket)
        {
            return null;
        }
        /// <summary>
        /// Reads the whole source through ToArray regardless of its Position. Each ETX directly
        /// after a DLE gets an extra DLE ETX appended, so DLE ETX becomes DLE ETX DLE ETX. A run of
        /// DLEs keeps the flag set until the next byte.
        /// </summary>
        public static System.IO.MemoryStream Incoder(System.IO.MemoryStream sourcePacket)
        {
            bool DLE = false;
            System.IO.MemoryStream targetPacket = new System.IO.MemoryStream();

            foreach (byte b in sourcePacket.ToArray())
            {
                if (b == SysConstant.GS_COMM_PRO_DLE)
                {
                    targetPacket.WriteByte(b);
                    DLE = true;
                }
                else if (DLE && b == SysConstant.GS_COMM_PRO_ETX)
                {
                    targetPacket.WriteByte(b);
                    targetPacket.WriteByte(SysConstant.GS_COMM_PRO_DLE);
                    targetPacket.WriteByte(SysConstant.GS_COMM_PRO_ETX);
                    // The flag is cleared after the pair is written, so DLE ETX ETX grows by only
                    // one DLE ETX.
                    DLE = false;
                }
                else
                {
                    targetPacket.WriteByte(b);
                    DLE = false;
                }
            }
            // The returned stream's Position is at its end after the writes, so a caller must
            // rewind it before reading.
            return targetPacket;
        }
    }
}
