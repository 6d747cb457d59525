// Stand-in for the NITGEN fingerprint SDK's .NET wrapper (NITGEN.SDK.NBioBSP.NBioAPI with its Type,
// Error, NSearch and Export parts), with the members the Enterprise screens call (017 visitor
// check-in/out and registration, the desk capture dialog FPLevelForm). It plays the desk scanner
// ("Hamster") as a plain device: a test or a try places a finger on it (NBioAPI.PlaceFinger, the
// finger's template), the device opens, and a capture gives the FIR of the finger placed (its
// template), or the SDK's no-data answer when none is. The export gives the template (FDx) of a FIR
// and a FIR of a template, and the audit image of a capture (a grey picture drawn from the
// template). The 1:N search engine keeps FIRs under user ids, saves its DB to a file and loads it
// back; a search finds the stored FIRs equal to the captured one.
using System;
using System.Collections.Generic;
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
                /// <summary>The finger's template the FIR holds (null until a capture or an import fills it).</summary>
                internal byte[] Data;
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
                public const byte ENROLL = 0x03;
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
            public const uint NSEARCH_IDENTIFY_FAIL = 0x0308;

            public static string GetErrorDescription(uint errorCode)
            {
                switch (errorCode)
                {
                    case NONE: return "No error";
                    case INVALID_POINTER: return "Invalid fingerprint data";
                    case CAPTURE_NO_DATA: return "No fingerprint was captured";
                    case FILE_IO: return "Cannot read the fingerprint database file";
                    case DEVICE_OPEN_FAIL: return "Cannot open the fingerprint device";
                    case NSEARCH_IDENTIFY_FAIL: return "No matching fingerprint was found";
                    default: return "Unknown error (" + errorCode + ")";
                }
            }
        }

        /// <summary>Size of a finger's template (FDx) on the desk scanner.</summary>
        public const int TEMPLATE_SIZE = 400;

        private static byte[] _placed;

        /// <summary>A finger is placed on the desk scanner: its template is the text's bytes, padded to the
        /// template size (null lifts it). It stays there until another is placed or it is lifted.</summary>
        public static void PlaceFinger(string template)
        {
            _placed = template == null ? null : Fit(System.Text.Encoding.UTF8.GetBytes(template));
        }

        private static byte[] Fit(byte[] data)
        {
            byte[] template = new byte[TEMPLATE_SIZE];
            Array.Copy(data, template, Math.Min(data.Length, TEMPLATE_SIZE));
            return template;
        }

        private bool _open;

        public uint OpenDevice(short deviceID)
        {
            _open = true;
            return Error.NONE;
        }

        public uint CloseDevice(short deviceID)
        {
            _open = false;
            return Error.NONE;
        }

        /// <summary>Captures the finger on the scanner into a new FIR (its image into hAuditData); needs an open device.</summary>
        public uint Capture(byte purpose, out Type.HFIR hCapturedFIR, int timeout, Type.HFIR hAuditData, Type.WINDOW_OPTION windowOption)
        {
            hCapturedFIR = new Type.HFIR();
            if (!_open)
                return Error.DEVICE_OPEN_FAIL;
            if (_placed == null)
                return Error.CAPTURE_NO_DATA;
            hCapturedFIR.Data = (byte[])_placed.Clone();
            if (hAuditData != null)
                hAuditData.Data = (byte[])_placed.Clone();
            return Error.NONE;
        }

        /// <summary>The 1:N search engine over a fingerprint database loaded into memory.</summary>
        public class NSearch
        {
            public struct FP_INFO
            {
                public uint ID;
                public byte FingerID;
                public byte SampleNumber;
            }

            public struct CANDIDATE
            {
                public uint ID;
                public byte FingerID;
            }

            private readonly NBioAPI _api;
            private readonly List<KeyValuePair<uint, byte[]>> _db = new List<KeyValuePair<uint, byte[]>>();

            public NSearch(NBioAPI api)
            {
                _api = api;
            }

            public uint InitEngine()
            {
                _db.Clear();
                return Error.NONE;
            }

            /// <summary>Adds a FIR to the DB under a user id (one finger, sample 0).</summary>
            public uint AddFIR(Type.HFIR hFIR, uint userID, out FP_INFO[] fpInfo)
            {
                fpInfo = new FP_INFO[0];
                if (hFIR == null || hFIR.Data == null)
                    return Error.INVALID_POINTER;
                _db.Add(new KeyValuePair<uint, byte[]>(userID, hFIR.Data));
                fpInfo = new[] { new FP_INFO { ID = userID, FingerID = 1, SampleNumber = 0 } };
                return Error.NONE;
            }

            /// <summary>Writes the DB to a file: each entry's user id, length and FIR.</summary>
            public uint SaveDBToFile(string path)
            {
                try
                {
                    using (BinaryWriter w = new BinaryWriter(File.Create(path)))
                        foreach (KeyValuePair<uint, byte[]> entry in _db)
                        {
                            w.Write(entry.Key);
                            w.Write(entry.Value.Length);
                            w.Write(entry.Value);
                        }
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    return Error.FILE_IO;
                }
                return Error.NONE;
            }

            /// <summary>Replaces the DB by the one a file holds (as SaveDBToFile writes it).</summary>
            public uint LoadDBFromFile(string path)
            {
                _db.Clear();
                try
                {
                    using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
                        while (r.BaseStream.Position < r.BaseStream.Length)
                        {
                            uint id = r.ReadUInt32();
                            _db.Add(new KeyValuePair<uint, byte[]>(id, r.ReadBytes(r.ReadInt32())));
                        }
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    _db.Clear();
                    return Error.FILE_IO;
                }
                return Error.NONE;
            }

            /// <summary>Finds the first stored FIR equal to a captured one (any security level).</summary>
            public uint IdentifyData(Type.HFIR hFIR, int securityLevel, out FP_INFO fpInfo)
            {
                fpInfo = new FP_INFO();
                CANDIDATE[] found;
                uint ret = SearchData(hFIR, out found);
                if (ret == Error.NONE)
                    fpInfo = new FP_INFO { ID = found[0].ID, FingerID = found[0].FingerID };
                return ret;
            }

            /// <summary>Lists the stored FIRs equal to a captured one.</summary>
            public uint SearchData(Type.HFIR hFIR, out CANDIDATE[] candidates)
            {
                candidates = new CANDIDATE[0];
                if (hFIR == null || hFIR.Data == null)
                    return Error.INVALID_POINTER;
                List<CANDIDATE> found = new List<CANDIDATE>();
                foreach (KeyValuePair<uint, byte[]> entry in _db)
                    if (Equal(entry.Value, hFIR.Data))
                        found.Add(new CANDIDATE { ID = entry.Key, FingerID = 1 });
                candidates = found.ToArray();
                return found.Count > 0 ? Error.NONE : Error.NSEARCH_IDENTIFY_FAIL;
            }

            private static bool Equal(byte[] a, byte[] b)
            {
                if (a.Length != b.Length)
                    return false;
                for (int i = 0; i < a.Length; i++)
                    if (a[i] != b[i])
                        return false;
                return true;
            }
        }

        /// <summary>Turns FIR data into other forms: the finger's template (FDx) and back, and the audit image of a capture.</summary>
        public class Export
        {
            public class IMAGE_DATA
            {
                public byte[] Data;
                /// <summary>The sensor's score of the image (0..100); a placed finger is read whole.</summary>
                public uint Quality;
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

            public class TEMPLATE_DATA
            {
                public byte[] Data;
            }

            public class FINGER_DATA
            {
                public byte FingerID;
                public TEMPLATE_DATA[] Template;
            }

            public class EXPORT_DATA
            {
                public FINGER_DATA[] FingerData;
            }

            private const int WIDTH = 64, HEIGHT = 80;
            private readonly NBioAPI _api;

            public Export(NBioAPI api)
            {
                _api = api;
            }

            /// <summary>The grey image (one byte a pixel, rows of ImageWidth) of the finger a capture read.</summary>
            public uint NBioBSPToImage(Type.HFIR hAuditFIR, out EXPORT_AUDIT_DATA exportAuditData)
            {
                exportAuditData = new EXPORT_AUDIT_DATA { AuditData = new AUDIT_DATA[0] };
                if (hAuditFIR == null)
                    return Error.INVALID_POINTER;
                if (hAuditFIR.Data == null)
                    return Error.CAPTURE_NO_DATA;
                byte[] pixels = new byte[WIDTH * HEIGHT];
                for (int i = 0; i < pixels.Length; i++)
                    pixels[i] = hAuditFIR.Data[i % hAuditFIR.Data.Length];
                exportAuditData = new EXPORT_AUDIT_DATA { ImageWidth = WIDTH, ImageHeight = HEIGHT,
                    AuditData = new[] { new AUDIT_DATA { Image = new[] { new IMAGE_DATA { Data = pixels, Quality = 100 } } } } };
                return Error.NONE;
            }

            /// <summary>The template (FDx) of the finger a FIR holds.</summary>
            public uint NBioBSPToFDx(byte minConvType, Type.HFIR hFIR, out EXPORT_DATA exportData)
            {
                exportData = new EXPORT_DATA { FingerData = new FINGER_DATA[0] };
                if (hFIR == null || hFIR.Data == null)
                    return Error.INVALID_POINTER;
                exportData.FingerData = new[] { new FINGER_DATA { FingerID = 1, Template = new[] { new TEMPLATE_DATA { Data = (byte[])hFIR.Data.Clone() } } } };
                return Error.NONE;
            }

            /// <summary>A FIR of a finger's template (FDx), as a reader keeps it.</summary>
            public uint FDxToNBioBSP(byte[] FDxData, uint FDxDataSize, byte FDxTemplateType, byte purpose, out Type.HFIR processedFIR)
            {
                processedFIR = new Type.HFIR();
                if (FDxData == null || FDxDataSize == 0)
                    return Error.INVALID_POINTER;
                processedFIR.Data = Fit(FDxData);
                return Error.NONE;
            }
        }
    }
}
