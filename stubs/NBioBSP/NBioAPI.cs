// Stand-in for the NITGEN fingerprint SDK's .NET wrapper (NITGEN.SDK.NBioBSP.NBioAPI with its Type,
// Error, NSearch and Export parts), with the members the Enterprise screens call (017 visitor
// check-in/out and registration). No fingerprint reader is attached here: opening the device and
// capturing answer DEVICE_OPEN_FAIL (515, the code the callers show as "bio device cannot be used"), so
// their own error handling runs. The search engine itself needs no device: it starts, and loads a
// fingerprint database file into memory; with no captured fingerprint there is nothing to match.
using System.IO;

namespace NITGEN.SDK.NBioBSP
{
    public class NBioAPI
    {
        public class Type
        {
            /// <summary>Handle of a fingerprint record (FIR) kept by the SDK.</summary>
            public class HFIR
            {
            }

            public class WINDOW_OPTION
            {
                public uint WindowStyle;
            }

            public class DEVICE_ID
            {
                public const short AUTO = 0xFF;
            }

            public class FIR_PURPOSE
            {
                public const byte IDENTIFY = 0x02;
            }

            public class TIMEOUT
            {
                public const int DEFAULT = 0;
            }
        }

        public class Error
        {
            public const uint NONE = 0;
            public const uint INVALID_POINTER = 0x02;
            public const uint CAPTURE_NO_DATA = 0x10;
            public const uint FILE_IO = 0x20;
            public const uint DEVICE_OPEN_FAIL = 515;

            public static string GetErrorDescription(uint errorCode)
            {
                switch (errorCode)
                {
                    case NONE: return "No error";
                    case INVALID_POINTER: return "Invalid fingerprint data";
                    case CAPTURE_NO_DATA: return "No fingerprint was captured";
                    case FILE_IO: return "Cannot read the fingerprint database file";
                    case DEVICE_OPEN_FAIL: return "Cannot open the fingerprint device";
                    default: return "Unknown error (" + errorCode + ")";
                }
            }
        }

        // No reader is attached on this machine, so no device ever opens.
        public uint OpenDevice(short deviceID)
        {
            return Error.DEVICE_OPEN_FAIL;
        }

        public uint CloseDevice(short deviceID)
        {
            return Error.DEVICE_OPEN_FAIL;
        }

        /// <summary>Captures a fingerprint into a new FIR (and the raw images into hAuditData); needs an open device.</summary>
        public uint Capture(byte purpose, out Type.HFIR hCapturedFIR, int timeout, Type.HFIR hAuditData, Type.WINDOW_OPTION windowOption)
        {
            hCapturedFIR = new Type.HFIR();
            return Error.DEVICE_OPEN_FAIL;
        }

        /// <summary>The 1:N search engine over a fingerprint database loaded into memory.</summary>
        public class NSearch
        {
            public struct FP_INFO
            {
                public uint ID;
            }

            public struct CANDIDATE
            {
                public uint ID;
            }

            private readonly NBioAPI _api;
            private bool _initialized;
            private byte[] _db;

            public NSearch(NBioAPI api)
            {
                _api = api;
            }

            public uint InitEngine()
            {
                _initialized = true;
                _db = null;
                return Error.NONE;
            }

            public uint LoadDBFromFile(string path)
            {
                if (!_initialized)
                    InitEngine();
                try
                {
                    _db = File.ReadAllBytes(path);
                }
                catch (IOException)
                {
                    return Error.FILE_IO;
                }
                catch (System.UnauthorizedAccessException)
                {
                    return Error.FILE_IO;
                }
                return Error.NONE;
            }

            /// <summary>Finds the best match of a captured FIR at the given security level.</summary>
            public uint IdentifyData(Type.HFIR hFIR, int securityLevel, out FP_INFO fpInfo)
            {
                fpInfo = new FP_INFO();
                return CheckFIR(hFIR);
            }

            /// <summary>Lists the database entries that match a captured FIR.</summary>
            public uint SearchData(Type.HFIR hFIR, out CANDIDATE[] candidates)
            {
                candidates = new CANDIDATE[0];
                return CheckFIR(hFIR);
            }

            // A FIR only comes from a capture, and no capture succeeds without a reader.
            private static uint CheckFIR(Type.HFIR hFIR)
            {
                if (hFIR == null)
                    return Error.INVALID_POINTER;
                return Error.CAPTURE_NO_DATA;
            }
        }

        /// <summary>Turns FIR data into other forms; here the audit images of a capture.</summary>
        public class Export
        {
            public class IMAGE_DATA
            {
                public byte[] Data;
            }

            public class AUDIT_DATA
            {
                public IMAGE_DATA[] Image;
            }

            public class EXPORT_AUDIT_DATA
            {
                public uint ImageWidth;
                public uint ImageHeight;
                public AUDIT_DATA[] AuditData;
            }

            private readonly NBioAPI _api;

            public Export(NBioAPI api)
            {
                _api = api;
            }

            public uint NBioBSPToImage(Type.HFIR hAuditFIR, out EXPORT_AUDIT_DATA exportAuditData)
            {
                exportAuditData = new EXPORT_AUDIT_DATA { AuditData = new AUDIT_DATA[0] };
                if (hAuditFIR == null)
                    return Error.INVALID_POINTER;
                return Error.CAPTURE_NO_DATA;
            }
        }
    }
}
