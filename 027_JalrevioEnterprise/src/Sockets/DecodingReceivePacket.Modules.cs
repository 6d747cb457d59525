// Decoders of the replies of the IIM7100 (WIZnet) and ILAN (CHIYU) serial-to-LAN modules found by the setup
// wizard's search. Their layout is the one the wizard's set-up packets write (SetWizardForm IIMSetting,
// ILANSetting): IIM "IMIN" + MAC(6) + mode(1) + IP(4) + subnet(4) + gateway(4) + port(2, high byte first)
// + remote IP(4) + remote port(2) + speed, data bits, parity, stop bits, flow (1 each); ILAN a 16-byte
// "CHIYU TECH INC." header + 4 bytes + MAC(6) + IP(4) + subnet(4) + gateway(4). The result has the field
// order of SysConstant.RIMPacketIndex, like the RIM and MAC decoders; a short reply gives null.
using System;
using System.Text;

namespace Jalrevio.Enterprise.Sockets
{
    public partial class DecodingReceivePacket
    {
        private static string[] IIMBroadCastingRecvDecoder(int recv, byte[] receivePacket)
        {
            if (receivePacket == null || recv < 42 || Encoding.ASCII.GetString(receivePacket, 0, 4) != "IMIN") return null;

            string[] fields = NewModuleFields();
            fields[SysConstant.RIMPacketIndex.rim_mac] = Mac(receivePacket, 4);
            fields[SysConstant.RIMPacketIndex.rim_type] = receivePacket[10].ToString();
            fields[SysConstant.RIMPacketIndex.rim_ip] = Ip(receivePacket, 11);
            fields[SysConstant.RIMPacketIndex.rim_subnet] = Ip(receivePacket, 15);
            fields[SysConstant.RIMPacketIndex.rim_gateway] = Ip(receivePacket, 19);
            fields[SysConstant.RIMPacketIndex.rim_port] = ((receivePacket[23] << 8) | receivePacket[24]).ToString();
            fields[SysConstant.RIMPacketIndex.controller_ip] = Ip(receivePacket, 25);
            fields[SysConstant.RIMPacketIndex.controller_port] = ((receivePacket[29] << 8) | receivePacket[30]).ToString();
            fields[SysConstant.RIMPacketIndex.com_speed] = EncodeComSpeed(receivePacket[31].ToString());
            fields[SysConstant.RIMPacketIndex.com_databits] = receivePacket[32].ToString();
            fields[SysConstant.RIMPacketIndex.com_parity] = EncodeParity(receivePacket[33].ToString());
            fields[SysConstant.RIMPacketIndex.com_stopbits] = receivePacket[34].ToString();
            fields[SysConstant.RIMPacketIndex.com_flow] = receivePacket[35].ToString();
            return fields;
        }

        private static string[] ILANBroadCastingRecvDecoder(int recv, byte[] receivePacket)
        {
            if (receivePacket == null || recv < 0x26 || !Encoding.ASCII.GetString(receivePacket, 0, 5).Equals("CHIYU")) return null;

            string[] fields = NewModuleFields();
            fields[SysConstant.RIMPacketIndex.rim_mac] = Mac(receivePacket, 0x14);
            fields[SysConstant.RIMPacketIndex.rim_ip] = Ip(receivePacket, 0x1A);
            fields[SysConstant.RIMPacketIndex.rim_subnet] = Ip(receivePacket, 0x1E);
            fields[SysConstant.RIMPacketIndex.rim_gateway] = Ip(receivePacket, 0x22);
            return fields;
        }

        private static string[] NewModuleFields()
        {
            string[] fields = new string[SysConstant.RIMPacketIndex.kind_device + 1];
            for (int i = 0; i < fields.Length; i++) fields[i] = string.Empty;
            return fields;
        }

        /// <summary>Six bytes as "00:08:DC:01:02:03", the form the set-up packets split on ':'.</summary>
        private static string Mac(byte[] packet, int offset)
        {
            return BitConverter.ToString(packet, offset, 6).Replace('-', ':');
        }

        private static string Ip(byte[] packet, int offset)
        {
            return string.Format("{0}.{1}.{2}.{3}", packet[offset], packet[offset + 1], packet[offset + 2], packet[offset + 3]);
        }
    }
}
