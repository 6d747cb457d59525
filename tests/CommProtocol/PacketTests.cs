using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using CommProtocol;
using Xunit;

namespace Jalrevio.Tests
{
    public class PacketTests
    {
        [Fact]
        public void CameraListSurvivesTheBinaryRoundTripTheBridgeUses()
        {
            var list = new CameraInfoList { List = new List<CameraInfo> { new CameraInfo { DVRID = 3, Name = "Gate", ObjectID = new string('a', 36), SupportPTZ = true } } };
            var ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, list);
            ms.Position = 0;
            var back = (CameraInfoList)new BinaryFormatter().Deserialize(ms);
            Assert.Equal("Gate", back.List[0].Name);
            Assert.Equal(3, back.List[0].DVRID);
            Assert.True(back.List[0].SupportPTZ);
        }
    }
}
