/*
 * Turns the reply packet of a device request into a success flag plus reason text. A communication
 * failure reported by LastError takes priority. Otherwise a device error code is read from the
 * packet's result strings or from its protocol error field, depending on the packet version.
 * Reasons are strings that begin with Reason_.
 */
namespace Jalrevio.Device.Server
{
    using Jalrevio.Functions;
    using System;
    using UsClient;

    public class ResponseData
    {
        private readonly CUsPacket _packet;
        private readonly string _reasonCOMM;
        private readonly string _reason;
        private readonly string _errCode;
        private readonly bool _succeed = false;

        /// <summary>
        /// With null, only _reason is set, to Reason_NotUsed, while the other strings stay null and
        /// Succeed stays false. An exception anywhere is swallowed and leaves _succeed false, since
        /// it is only assigned at the end.
        /// </summary>
        public ResponseData(CUsPacket packet)
        {
            try
            {
                this._packet = packet;
                if (this._packet == null)
                {
                    this._reason = "Reason_NotUsed";
                }
                else
                {
                    if (packet.LastError == enumError.etSucceeded)
                    {
                        this._reasonCOMM = "";
                    }
                    else
                    {
                        // The enum value's name is appended, giving Reason_ plus the LastError
                        // name.
                        this._reasonCOMM = "Reason_" + packet.LastError;
                    }
                    if (packet.PacketVersion == enumPacketVersion.pvTwo)
                    {
                        // For version two packets the code comes from the result strings and is
                        // kept only when its GetSubstring(…, 0, 1) part is F in either case.
                        // Anything else means there is no device error.
                        this._errCode = Func.GetSubstring(Func.ConvStr(packet.PacketResults.Strings), 1, 2);
                        if (Func.GetSubstring(this._errCode, 0, 1).ToUpper() != "F")
                        {
                            this._errCode = "";
                        }
                    }
                    else
                    {
                        // Other packet versions carry the code in ProtocolError, where Z in either
                        // case means no error.
                        this._errCode = Func.GetSubstring(Func.ConvStr(packet.ProtocolError), 1, 1);
                        if (this._errCode.ToUpper() == "Z")
                        {
                            this._errCode = "";
                        }
                    }
                    if (this._errCode == "")
                    {
                        this._reason = "";
                    }
                    else
                    {
                        this._reason = "Reason_err" + this._errCode;
                    }
                    // A communication failure overrides the device reason. With both present,
                    // Reason holds Reason_ plus the LastError name, while ErrCode still holds the
                    // code.
                    if (this._reasonCOMM != "")
                    {
                        this._reason = this._reasonCOMM;
                    }
                }
                // Example: LastError succeeded with an older-version code of Z gives an empty
                // Reason and Succeed true. A code of 3 instead gives Reason_err3 and Succeed
                // false.
                this._succeed = (packet != null) && (packet.LastError == enumError.etSucceeded) && (this._reason == "");
            }
            catch
            {
            }
        }

        public bool Succeed
        {
            get
            {
                return this._succeed;
            }
        }

        public CUsPacket ReponsePacket
        {
            get
            {
                return this._packet;
            }
        }

        public string ReasonComm
        {
            get
            {
                return this._reasonCOMM;
            }
        }

        public string Reason
        {
            get
            {
                return this._reason;
            }
        }

        public string ErrCode
        {
            get
            {
                return this._errCode;
            }
        }
    }
}
