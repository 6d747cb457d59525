// Written from its callers: marshals the protocol classes to and from bytes, and reads numbers and
// strings from XML attribute text (an empty or bad value reads as 0).
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DataMan.Utility
{
    public static class ObjectByteArrayConverter
    {
        public static object ByteArrayToObject(byte[] data, Type type)
        {
            return ByteArrayToObject(data, 0, type);
        }

        public static object ByteArrayToObject(byte[] data, int offset, Type type)
        {
            byte[] buf = new byte[Marshal.SizeOf(type)];
            Array.Copy(data, offset, buf, 0, Math.Max(0, Math.Min(buf.Length, data.Length - offset)));
            GCHandle handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure(handle.AddrOfPinnedObject(), type);
            }
            finally
            {
                handle.Free();
            }
        }

        public static void ObjectToByteArray(object obj, ref byte[] data)
        {
            ObjectToByteArray(obj, ref data, 0);
        }

        public static void ObjectToByteArray(object obj, ref byte[] data, int offset)
        {
            int size = Marshal.SizeOf(obj);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, data, offset, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        public static string ByteArrayToString(byte[] data)
        {
            int end = Array.IndexOf(data, (byte)0);
            return Encoding.UTF8.GetString(data, 0, end < 0 ? data.Length : end);
        }

        public static void SetString(byte[] dest, string value)
        {
            Array.Clear(dest, 0, dest.Length);
            byte[] src = Encoding.UTF8.GetBytes(value ?? "");
            Array.Copy(src, dest, Math.Min(src.Length, dest.Length - 1));
        }

        public static byte[] StringToByte(string value)
        {
            return Encoding.UTF8.GetBytes(value ?? "");
        }

        public static byte ToByte(string value) { byte v; byte.TryParse(value, out v); return v; }
        public static int ToInt32(string value) { int v; int.TryParse(value, out v); return v; }
        public static ushort ToUInt16(string value) { ushort v; ushort.TryParse(value, out v); return v; }
        public static uint ToUInt32(string value) { uint v; uint.TryParse(value, out v); return v; }
        public static ulong ToUInt64(string value) { ulong v; ulong.TryParse(value, out v); return v; }
    }
}
