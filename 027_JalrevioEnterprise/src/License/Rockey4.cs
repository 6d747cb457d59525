/*
 * Checks the attached ROCKEY4 hardware keys for a license and publishes the result on
 * SysEnv.Application. GetRockey4Status finds every key through the COM class and opens them in
 * turn. It reads 24 bytes from each key and scans them for two-byte marker pairs that set the
 * license flags. It stops at the first key that yields a marker. The result code is kept in
 * m_ErrCode and copied to SysEnv.Application.Rockey4ErrCode, which GetRockey4Msg later turns into
 * a string, so GetRockey4Status must run first.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.License
{
    public class Rockey4
    {
        #region   Caption

        /// <summary>
        /// Returned by GetRockey4Msg for a successful check, and also used as its starting value.
        /// </summary>
        public const string ERR_SUCCESS = "ERR_SUCCESS";

        #endregion

        #region   Instance

        private static Rockey4 m_Instance;

        /// <summary>
        /// Creates the shared instance on the first call and returns that same object afterwards,
        /// although the public constructor still lets callers make others.
        /// </summary>
        public static Rockey4 Instance()
        {
            if (m_Instance == null)
            {
                m_Instance = new Rockey4();
            }
            return m_Instance;
        }

        #endregion

        #region   Construction

        public Rockey4() {  }

        #endregion

        #region   Property

        /// <summary>
        /// Holds the outcome of the last GetRockey4Status call; other code sees it only after
        /// SetRockey4Status copies it to SysEnv.Application.
        /// </summary>
        private Ry4ErrCode m_ErrCode;

        public Ry4ErrCode ErrCode
        {
            get { return m_ErrCode; }
            set { m_ErrCode = value; }
        }

        #endregion

        #region   Function

        /// <summary>
        /// Returns the byte for 'C', which must sit just before a digit for the first marker rule
        /// in GetRockey4Status.
        /// </summary>
        private byte KeyLockCode()
        { 
            byte code = (byte)'S';

            code = (byte)'C';

            return code;
        }

        /// <summary>
        /// Returns the byte for 'N', which must sit just before a 'C' for the user-count marker
        /// rule.
        /// </summary>
        private byte NewKeyLockUserCountCode()
        {
            byte code = (byte)'N';

            code = (byte)'N';

            return code;
        }

        private byte NewKeyLockFuncCountCode()
        {
            byte code = (byte)'A';

            code = (byte)'A';

            return code;
        }
        /// <summary>
        /// Get the rockey4 status
        /// </summary>
        public void GetRockey4Status()
        {
            ROCKEY4.CRockey4Class rocky4Inst = new ROCKEY4.CRockey4Class();

            // The same variables are passed by ref to every DoCmd call, and their role depends on
            // the command. Key0 returns a found ID and is the ID to open. Key1 returns the key
            // type after opening. pContext returns the bytes read.
            UInt32 Key0 = 0;
            UInt32 Key1 = 0;
            UInt16 Retry0 = 0;
            UInt16 Retry1 = 0;
            UInt16 Retry2 = 0;
            UInt16 Retry3 = 0;
            UInt16 handle = 0;

            Object pContext = 0;

            //1. Find Rockey4 in the system
            int nID = 0;
            // Holds up to 32 key IDs.
            UInt32[] ids = new UInt32[32];
            try
            {
                Retry0 = 11000;
                Retry1 = 6693;
                Retry2 = 10991;
                Retry3 = 6889;
                rocky4Inst.DoCmd((ushort)ROCKEY4.Rockey4Cmd.Ry4_Find, ref handle, ref Key0, ref Key1, ref Retry0, ref Retry1, ref Retry2, ref Retry3, ref pContext);
                ids[nID++] = Key0;

                // This loop has no exit condition of its own. It ends only when DoCmd throws a
                // COMException, which the catch below treats as the end of the search. If Ry4_Find
                // itself throws, nID stays 0.
                while (true)
                {
                    Retry0 = 11000;
                    Retry1 = 6693;
                    Retry2 = 10991;
                    Retry3 = 6889;
                    rocky4Inst.DoCmd((ushort)ROCKEY4.Rockey4Cmd.Ry4_FindNext, ref handle, ref Key0, ref Key1, ref Retry0, ref Retry1, ref Retry2, ref Retry3, ref pContext);
                    ids[nID++] = Key0;
                }
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                for (int j = 0; j < nID; j++)
                {
                    Console.WriteLine("({0}) {1:X8}", j, ids[j]);
                }

                Console.WriteLine("Found {0} Rockey4(s)", nID);
                Console.WriteLine("Details:{0}", ex);
            }

            // With no key found, ERR_NO_ROCKEY is published and the read step is skipped.
            if (nID == 0)
            {
                m_ErrCode = Ry4ErrCode.ERR_NO_ROCKEY;
                SetRockey4Status();
                return;
            }

            try
            {
                bool isOk = false;
                //2. Open Spicific Rockey4
                for (int i = 0; i < nID; ++i)
                {
                    UInt32 keyId = ids[i];
                    // Key0 carries the ID to open, and handle comes back for use by the read and
                    // close commands. The Retry values are reset because the earlier ref calls may
                    // have changed them.
                    Key0 = keyId;
                    Retry0 = 11000;
                    Retry1 = 6693;
                    Retry2 = 10991;
                    Retry3 = 6889;
                    rocky4Inst.DoCmd((ushort)ROCKEY4.Rockey4Cmd.Ry4_Open, ref handle, ref Key0, ref Key1, ref Retry0, ref Retry1, ref Retry2, ref Retry3, ref pContext);

                    Ry4Type type = (Ry4Type)Key1;
                    Console.WriteLine("Opened,handle is {0:X4},type is {1}", handle, type);

                    //3. Read 24 bytes from user data zone
                    Console.WriteLine("Reading 24 bytes from user data zone...");
                    Retry0 = 0;
                    Retry1 = 24;
                    // pContext is reset before the read because the read returns its data in
                    // pContext, which is then cast to a byte array.
                    pContext = 0;

                    rocky4Inst.DoCmd((ushort)ROCKEY4.Rockey4Cmd.Ry4_Read, ref handle, ref Key0, ref Key1, ref Retry0, ref Retry1, ref Retry2, ref Retry3, ref pContext);

                    byte[] buffer = (byte[])pContext;
                    int count = 0;
                    // The bytes are treated as pairs: a marker only counts at an odd index, and
                    // the byte at the even index before it decides which rule applies. Example: a
                    // buffer starting 'C','3' matches at count 1 and sets isNewLicense false,
                    // IsLicenseCard true and MaxLicense -1.
                    foreach (byte b in buffer)
                    {
                        Console.Write("{0:X2} ", b);

                        //Find Key1
                        // 9,   2,   3,   4,   0
                        if ((b == (byte)'9' && count > 0 && count % 2 == 1) ||
                            (b == (byte)'2' && count > 0 && count % 2 == 1) ||
                            (b == (byte)'3' && count > 0 && count % 2 == 1) ||
                            (b == (byte)'4' && count > 0 && count % 2 == 1) ||
                            (b == (byte)'0' && count > 0 && count % 2 == 1))
                        {
                            if (buffer[count - 1] == KeyLockCode())
                            {
                                isOk = true;
                                SysEnv.Application.isNewLicense = false;

                                switch (b)
                                {
                                    case (byte)'9':
                                        SysEnv.Application.MaxLicense = -1;
                                        break;
                                    case (byte)'2':
                                        SysEnv.Application.IsLicenseVisitor = true;
                                        SysEnv.Application.MaxLicense = -1;
                                        break;
                                    case (byte)'3':
                                        SysEnv.Application.IsLicenseCard = true;
                                        SysEnv.Application.MaxLicense = -1;
                                        break;
                                    case (byte)'4':
                                        SysEnv.Application.IsLicenseVideo = true;
                                        SysEnv.Application.MaxLicense = -1;
                                        break;
                                    case (byte)'0':
                                        SysEnv.Application.MaxLicense = -1;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else if (buffer[count - 1] == (byte)'S')
                            {
                                isOk = true;
                                byte ServerLicense = b;

                                switch (ServerLicense)
                                {
                                    case (byte)'9':
                                        SysEnv.Application.MaxLicense = -1;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        //UserCount Key1
                        if (b == (byte)'C' && count > 0 && count % 2 == 1 && buffer[count - 1] == NewKeyLockUserCountCode())
                        {
                                isOk = true;
                                SysEnv.Application.isNewLicense = true;
                                byte maxUserCount = b;
                                switch (maxUserCount)
                                {
                                    case (byte)'C':
                                        SysEnv.Application.isServerLicense = false;
                                        SysEnv.Application.MaxLicense = -1;
                                        break;
                                    default:
                                        break;
                                }
                        }
                        // count tracks the index of b, which is needed for the parity test and for
                        // buffer[count - 1].
                        count++;
                    }
                    Console.WriteLine("\n[OK]");

                    //5. Close Specific Rockey4
                    Console.Write("Closing handle {0:X4}...", handle);
                    rocky4Inst.DoCmd((ushort)ROCKEY4.Rockey4Cmd.Ry4_Close, ref handle, ref Key0, ref Key1, ref Retry0, ref Retry1, ref Retry2, ref Retry3, ref pContext);
                    Console.WriteLine("[OK]");

                    //6. C# Check
                    if (isOk)
                        break;
                }
                // The key loop stops at the first key that yields a marker, so later keys are not
                // opened. If no key yields one, the result is ERR_INVALID_PASSWORD.
                if (isOk)
                {
                    m_ErrCode = Ry4ErrCode.ERR_SUCCESS;
                }
                else
                {
                    m_ErrCode = Ry4ErrCode.ERR_INVALID_PASSWORD;
                }
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // A failure while opening, reading or closing ends the loop early. The COM error
                // code becomes the result, and any SysEnv flags already set stay as they are.
                m_ErrCode = (Ry4ErrCode)ex.ErrorCode;
                Console.WriteLine("Failed, errcode: {0}", m_ErrCode);
                Console.WriteLine("Details:{0}", ex);
            }
            // Runs on every path that reaches here, including after the COM error catch.
            SetRockey4Status();
        }

        private void SetRockey4Status()
        {
            SysEnv.Application.Rockey4ErrCode = m_ErrCode;
        }

        /// <summary>
        /// Reads the shared SysEnv value, not m_ErrCode, so it reports whatever check was last
        /// published. Every code other than success or no key, including ERR_INVALID_PASSWORD,
        /// gives "ERR_UNKNOWN".
        /// </summary>
        public string GetRockey4Msg()
        {
            string retVal = ERR_SUCCESS;

            switch (SysEnv.Application.Rockey4ErrCode)
            {
                case Ry4ErrCode.ERR_SUCCESS:
                    retVal = ERR_SUCCESS;
                    break;

                case Ry4ErrCode.ERR_NO_ROCKEY:
                    retVal = Ry4ErrCode.ERR_NO_ROCKEY.ToString();
                    break;
                
                default:
                    retVal = "ERR_UNKNOWN";
                    break;
            }

            return retVal;
        }
        #endregion
    }
}
