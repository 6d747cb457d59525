// Stand-in for the Rockey4 licence dongle's COM library (ROCKEY4.CRockey4Class and its command list),
// as Jalrevio.Enterprise.License.Rockey4 (027) calls it. No dongle is ever attached here: every command
// fails the way the COM object reports it, by a COMException whose ErrorCode is the driver's result
// (the values of Jalrevio.Enterprise.License.Ry4ErrCode). Find answers "no Rockey", so the caller counts
// no dongle and records ERR_NO_ROCKEY. Nothing here can make the licence check pass.
using System.Runtime.InteropServices;

namespace ROCKEY4
{
    // Command numbers as the driver takes them (the same numbers as Jalrevio.Enterprise.License.Ry4Cmd).
    public enum Rockey4Cmd : ushort
    {
        Ry4_Find = 1,
        Ry4_FindNext = 2,
        Ry4_Open = 3,
        Ry4_Close = 4,
        Ry4_Read = 5,
    }

    public class CRockey4Class
    {
        private const int ERR_NO_ROCKEY = unchecked((int)0x80004003);
        private const int ERR_UNKNOWN_COMMAND = unchecked((int)0x80004008);
        private const int ERR_NO_OPEN = unchecked((int)0x8000400F);
        private const int ERR_NEED_FIND = unchecked((int)0x80004012);

        /// <summary>
        /// Runs one dongle command. handle, lp1/lp2 (keys, ids), p1..p4 (passwords, offsets) and buffer
        /// are passed by ref as the driver reads and writes them; here no dongle answers, so each
        /// command throws the driver's error.
        /// </summary>
        public void DoCmd(ushort function, ref ushort handle, ref uint lp1, ref uint lp2,
            ref ushort p1, ref ushort p2, ref ushort p3, ref ushort p4, ref object buffer)
        {
            switch ((Rockey4Cmd)function)
            {
                case Rockey4Cmd.Ry4_Find:
                    throw new COMException("No Rockey4 dongle is attached.", ERR_NO_ROCKEY);
                case Rockey4Cmd.Ry4_FindNext:
                    // Find never succeeds here, so there is no list to go on with.
                    throw new COMException("Find must succeed before FindNext.", ERR_NEED_FIND);
                case Rockey4Cmd.Ry4_Open:
                    throw new COMException("No Rockey4 dongle is attached.", ERR_NO_ROCKEY);
                case Rockey4Cmd.Ry4_Read:
                case Rockey4Cmd.Ry4_Close:
                    throw new COMException("No Rockey4 dongle is open.", ERR_NO_OPEN);
                default:
                    throw new COMException("Unknown Rockey4 command " + function + ".", ERR_UNKNOWN_COMMAND);
            }
        }
    }
}
