using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.InterfaceParams;
using DataMan.Structs;
using DataMan.Utility;
using Xunit;

namespace Jalrevio.Tests
{
    /// <summary>
    /// DataManInterop hands DataMan's events and responses to native clients as marshalled blocks.
    /// </summary>
    public class DataManInteropTests
    {
        [Fact]
        public void ObjectListEvent_IsMarshalledAsCountAndFixedSizeSlots()
        {
            DataManInterop.DataManInterop interop = new DataManInterop.DataManInterop();
            VNP_NVR nvr = new VNP_NVR { uid = 1, type = 1 };
            VNP_CAMERA camera = new VNP_CAMERA { uid = 2, type = 6 };
            ObjectByteArrayConverter.SetString(camera.name, "Gate");
            int count = -1;
            string secondName = null;
            EventCode code = EventCode.Default;
            interop.Event += p =>
            {
                EventParams ep = (EventParams)Marshal.PtrToStructure(p, typeof(EventParams));
                code = ep._eventCode;
                ObjectList list = (ObjectList)Marshal.PtrToStructure(ep._data, typeof(ObjectList));
                count = list._count;
                IntPtr second = (IntPtr)(list._objs.ToInt64() + Marshal.SizeOf(typeof(VNP_BASE_UNIT)));
                VNP_BASE_UNIT unit = (VNP_BASE_UNIT)Marshal.PtrToStructure(second, typeof(VNP_BASE_UNIT));
                secondName = ObjectByteArrayConverter.ByteArrayToString(unit.name);
            };

            interop.OnEvent(3, 0, new DeviceEventArgs { EventCode = EventCode.ObjectList, Data = new List<VNP_BASE_UNIT> { nvr, camera } });

            Assert.Equal(EventCode.ObjectList, code);
            Assert.Equal(2, count);
            Assert.Equal("Gate", secondName);
        }

        [Fact]
        public void PlainResponse_CarriesGroupSequenceCodeAndNoData()
        {
            DataManInterop.DataManInterop interop = new DataManInterop.DataManInterop();
            ResponseParams got = null;
            interop.Response += p => got = (ResponseParams)Marshal.PtrToStructure(p, typeof(ResponseParams));

            interop.OnResponse(4, 0, new DeviceEventArgs { Seq = 12, ResponseCode = ResponseCode.Authenticate_Failed, Description = Description.PasswordInvalid });

            Assert.Equal(4, got._serverGroupID);
            Assert.Equal(12u, got._seq);
            Assert.Equal(ResponseCode.Authenticate_Failed, got._responseCode);
            Assert.Equal(Description.PasswordInvalid, got._desc);
            Assert.Equal(IntPtr.Zero, got._data);
        }
    }
}
