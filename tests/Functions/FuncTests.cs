using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Jalrevio.Functions;
using Xunit;

namespace Jalrevio.Tests
{
    public class FuncTests
    {
        [Fact]
        public void ConvertsDatabaseValues()
        {
            Assert.Equal("", Func.ConvStr(DBNull.Value));
            Assert.Equal("a\r\nb\r\nc", Func.ConvStr(" a\r\nb\nc\n"));
            Assert.Equal("12", 12.ConvStr());
            Assert.Equal(4, "3.7".ConvInt());
            Assert.Equal(0, "x".ConvInt());
            Assert.Equal(0, Func.ConvInt(null));
            Assert.Equal(0m, Func.ConvDecimal("bad"));
            Assert.Equal(2.5, Func.ConvDouble("2.5"));
        }

        [Fact]
        public void IpAddressesArePaddedAndChecked()
        {
            string padded = Func.ConvBlankIP("10.1.20.3");
            Assert.Equal(" 10.  1. 20.  3", padded);
            Assert.Equal("10.1.20.3", Func.ConvNonBlankIP(padded));
            Assert.Equal("host", Func.ConvBlankIP("host"));

            Assert.True(Func.isIPAddressWithoutSubnet(padded));
            Assert.True(Func.isIPAddressWithoutSubnet("127.0.0.1"));
            Assert.False(Func.isIPAddressWithoutSubnet("127.0.0.2"));
            Assert.False(Func.isIPAddressWithoutSubnet("10.1.2.255"));
            Assert.False(Func.isIPAddressWithoutSubnet("0.1.2.3"));
            Assert.False(Func.isIPAddressWithoutSubnet("10.1"));
        }

        [Fact]
        public void SubstringsCountFromEitherEnd()
        {
            Assert.Equal("DE", Func.GetSubstring("ABCDE", -2));
            Assert.Equal("", Func.GetSubstring("ABCDE", 6));
            Assert.Equal("BC", Func.GetSubstring("ABCDE", 1, 2));
            Assert.Equal("CDE", Func.GetSubstring("ABCDE", 2, 9));
            Assert.Equal("CB", Func.GetSubstring("ABCDE", 3, -2));
            Assert.Equal("", Func.GetSubstring("ABCDE", 1, -2));
        }

        [Fact]
        public void TimesConvertBetweenDatabaseAndScreen()
        {
            Assert.Equal("09:30", Func.StringToTimeDisp("0930", 1));
            Assert.Equal("100:30", Func.StringToTimeDisp("10030", 3));
            Assert.Equal("12:30", Func.StringToTimeDisp("1230", 3));
            Assert.Equal("00:00", Func.StringToTimeDisp("0", 1));
            Assert.Equal("", Func.StringToTimeDisp("", 2));
            Assert.Equal("0930", Func.TimeToString("09:30"));
            Assert.Equal("95", Func.TimeToString("9:5"));
            Assert.Equal(6030, Func.CalMinute("10030"));
            Assert.Equal("10030", Func.CvtMinToHour("6030"));
            Assert.Equal("0215", Func.CvtMinToHour("135"));
            Assert.True(Func.IsOver59("1275"));
        }

        [Fact]
        public void MinutesAreClampedForBothTimeWidths()
        {
            Assert.Equal("1259", Func.CheckMinute("1275"));
            Assert.Equal("1230", Func.CheckMinute("1230"));
            Assert.Equal("10059", Func.CheckMinute("10075"));
            Assert.Equal("10030", Func.CheckMinute("10030"));
        }

        [Fact]
        public void HexAndDecimalConvert()
        {
            Assert.Equal("00FF", Func.DecToHex("255", 4));
            Assert.Equal("ff", Func.DecToHex("255"));
            Assert.Null(Func.DecToHex("x"));
            Assert.Equal("255", Func.HexToDec("FF"));
            Assert.Null(Func.HexToDec("zz"));
        }

        [Fact]
        public void DatesTimesAndNumbersAreValidated()
        {
            Assert.True(Func.IsDate("2024-02-29"));
            Assert.False(Func.IsDate("2023-02-29"));
            Assert.False(Func.IsDate(""));
            Assert.True(Func.IsTime("09:30", "HH:mm"));
            Assert.False(Func.IsTime("9:30", "HH:mm"));
            Assert.False(Func.IsTime("24:00", "HH:mm"));
            Assert.True(Func.IsTime("09:30:15", "HH:mm:ss"));
            Assert.True(Func.IsInt("-12"));
            Assert.False(Func.IsInt("1.2"));
            Assert.True(Func.IsDouble("-1.5"));
            Assert.False(Func.IsDouble("1.2.3"));
            Assert.True(Func.SearchWordValidate("abc"));
            Assert.False(Func.SearchWordValidate("a_c"));
            Assert.True(Func.isIPAddress(" 10.  1. 20.  3"));
            Assert.False(Func.IsNotNull(DBNull.Value));
            Assert.True(Func.IsIntObj((short)1));
            Assert.False(Func.IsIntObj((byte)1));
            Assert.True(Func.IsDoubleObj(1.5) && Func.IsDecimalObj(1.5m) && Func.IsDateTimeObj(DateTime.Now));
        }

        [Fact]
        public void CommunicationStatusChoosesTheMessageKey()
        {
            Assert.Equal("Err_CommNotConnect", Func.GetActionResultString(true, "Reloading"));
            Assert.Equal("Err_CommReloadingNow", Func.GetActionResultString(false, "Reloading"));
            Assert.Equal("Wrn_CommBusyRetry", Func.GetActionResultString(false, "Other"));
        }

        [Fact]
        public void PictureFileIsShownAndReturnedAsBitmapBytes()
        {
            string path = Path.GetTempFileName();
            try
            {
                using (var image = new System.Drawing.Bitmap(4, 3))
                    image.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                var box = new Infragistics.Win.UltraWinEditors.UltraPictureBox();

                byte[] bytes = Func.PubSetPicture(box, path);

                Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(bytes, 0, 2));
                Assert.Equal(new System.Drawing.Size(4, 3), ((System.Drawing.Image)box.Image).Size);
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void ModelessFormsAreFoundByNameAndIdAndClosedByName()
        {
            var first = new System.Windows.Forms.Form { Name = "frmCard", Tag = "1", ShowInTaskbar = false };
            var second = new System.Windows.Forms.Form { Name = "frmCard", Tag = "2", ShowInTaskbar = false };
            var forms = new[] { first, second };

            Assert.Same(second, Func.FindModalessForm(forms, "frmCard", "2"));
            Assert.Null(Func.FindModalessForm(forms, "frmDoor", "1"));

            first.Show();
            second.Show();
            Func.FindModalessFormClose(forms, "frmCard");
            Assert.True(first.IsDisposed && second.IsDisposed);
        }

        [Fact]
        public void ExceptionIsLoggedAndDescribed()
        {
            string[] log = Func.WriteWinEvtlog(new InvalidOperationException("door offline"), "RegDoorForm");

            Assert.Contains("Location: RegDoorForm", log[0]);
            Assert.Contains("Message: door offline", log[0]);
            Assert.StartsWith("RegDoorForm", log[1]);
        }

        [Fact]
        public void ConfigValuesAreWrittenIntoTheirGroup()
        {
            string path = Path.GetTempFileName();
            try
            {
                System.IO.File.WriteAllText(path, "[A]\r\nID=1\r\nLOOPID=3\r\n[B]\r\nID=2\r\n");

                Func.SetConfigValue(path, "A", "ID", "9");
                Func.SetConfigValue(path, "C", "NAME", "x");

                Assert.Equal("9", new Func().GetConfigValue(path, "A", "ID"));
                Assert.Equal("3", new Func().GetConfigValue(path, "A", "LOOPID"));
                Assert.Equal("2", new Func().GetConfigValue(path, "B", "ID"));
                Assert.Equal("x", Func.GetConfigGroup(path, "C")["NAME"]);
                Assert.False(System.IO.File.Exists(path + "bak"));
                Assert.Equal("", new Func().GetConfigValue(path + ".missing", "A", "ID"));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void CodesAndNamesAreFormatted()
        {
            Assert.Equal(32, Func.setNameParameterForMac("Kim").Length);
            Assert.Equal(3 + 26, Func.setNameParameterForMac("\uAE40\uC601\uC218").Length);
            Assert.Equal("<", Func.ConvSpecialCode("12"));
            Assert.Equal("5", Func.ConvSpecialCode("05"));
            Assert.Equal("1", Func.AsciiToString(49));
            Assert.Equal(65, Func.StringToAscii("AB"));
            Assert.Equal("01", Func.GetDayofWeek(new DateTime(2024, 1, 7), Func.eDayofWeekType.CODE));
            Assert.Equal("07", Func.GetDayofWeek(new DateTime(2024, 1, 13), Func.eDayofWeekType.CODE));
        }

        [Fact]
        public void TextAndFileHelpers()
        {
            Assert.Null(Jalrevio.Functions.Text.TrimEnd("   "));
            Assert.Equal("  a", Jalrevio.Functions.Text.TrimEnd("  a \t"));
            Assert.Equal(new[] { "a", "b" }, Func.IncodingStringToArray("a \t  b"));
            Assert.Equal(new[] { "a", "", "b" }, Func.IncodingStringToArray("a,,b", ','));

            string path = Path.GetTempFileName();
            try
            {
                System.IO.File.SetAttributes(path, FileAttributes.ReadOnly);
                Jalrevio.Functions.File.SetWritable(path);
                Assert.Equal(0, (int)(System.IO.File.GetAttributes(path) & FileAttributes.ReadOnly));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void LiftOutputsAreJoinedInRowOrder()
        {
            var table = new DataTable();
            table.Columns.Add("OPT");
            table.Rows.Add("10 ");
            table.Rows.Add(DBNull.Value);
            table.Rows.Add("01");
            Assert.Equal("1001", Func.LiftOutputString(table));
        }

        [Fact]
        public async System.Threading.Tasks.Task UserImageIsSentRawToTheClient()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                var accept = listener.AcceptTcpClientAsync();
                Func.UserImageSend(new byte[] { 1, 2, 3 }, "127.0.0.1", port);
                using (TcpClient client = await accept)
                using (var received = new MemoryStream())
                {
                    client.GetStream().CopyTo(received);
                    Assert.Equal(new byte[] { 1, 2, 3 }, received.ToArray());
                }
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
