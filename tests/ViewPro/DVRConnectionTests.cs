using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.ViewPro.Connect;
using Xunit;

namespace Jalrevio.Tests
{
    /// <summary>
    /// DVR connections (004) over the XNS SDK wrappers (001, 010, 015); the recorders are TCP listeners on
    /// this machine.
    /// </summary>
    public class DVRConnectionTests : IClassFixture<DVRConnectionTests.DeviceThread>
    {
        private static int lastId = 100;

        // The program creates the shared device control on its UI thread, whose message loop delivers the
        // control's events; a thread pumping its messages stands for it while these tests run. Its loop ends
        // with them (and is waited for): under Mono a running loop takes X events that other tests' windows wait
        // for, and Application.ExitThread's quit message goes to the thread that first opened the display.
        public sealed class DeviceThread : IDisposable
        {
            private readonly Thread _ui;
            private volatile bool _stop;

            public DeviceThread()
            {
                var ready = new ManualResetEvent(false);
                _ui = new Thread(() =>
                {
                    DVRConnection.InitXnsDevice();
                    new Control().CreateControl();
                    ready.Set();
                    while (!_stop) { Application.DoEvents(); Thread.Sleep(10); }
                }) { IsBackground = true };
                _ui.SetApartmentState(ApartmentState.STA);
                _ui.Start();
                ready.WaitOne();
            }

            public void Dispose()
            {
                _stop = true;
                _ui.Join();
            }
        }

        private static bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++) { Application.DoEvents(); Thread.Sleep(20); }
            return done();
        }

        private static int Port(TcpListener listener) => ((IPEndPoint)listener.LocalEndpoint).Port;

        private static TcpListener Recorder()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        private static int ClosedPort()
        {
            var listener = Recorder();
            listener.Stop();
            return Port(listener);
        }

        private static DVRConnection NewConnection(int id, int port) =>
            new DVRConnection(id, "DVR " + id, "Samsung", "SRD-1650", 0, "127.0.0.1", port, 80, 16, "admin", "4321");

        private static DVRConnection Connected(DVRConnManager manager, TcpListener recorder)
        {
            var conn = NewConnection(Interlocked.Increment(ref lastId), Port(recorder));
            manager.Add(conn);
            Assert.Equal(0, conn.ConnectNonBlock());
            Assert.True(WaitFor(() => conn.IsConnect));
            return conn;
        }

        [Fact]
        public void ConnectionReportsConnectedAndThenLostWhenTheRecorderHangsUp()
        {
            var recorder = Recorder();
            var manager = new DVRConnManager();
            var conn = NewConnection(Interlocked.Increment(ref lastId), Port(recorder));
            var states = new List<bool>();
            manager.DVRConnStatusChanged += e => { if (e.ConnectionId == conn.ID) states.Add(e.IsConnect); };
            Assert.True(manager.Add(conn));

            Assert.True(manager.Connect(conn.ID));
            Assert.True(WaitFor(() => conn.IsConnect));
            recorder.AcceptTcpClient().Close();
            Assert.True(WaitFor(() => !conn.IsConnect));
            Assert.Equal(new[] { true, false }, states);
            recorder.Stop();
        }

        [Fact]
        public void RefusedConnectRaisesConnectFailedForThatConnection()
        {
            var manager = new DVRConnManager();
            var conn = NewConnection(Interlocked.Increment(ref lastId), ClosedPort());
            manager.Add(conn);
            DVRConnectFailedEventArgs failed = null;
            manager.DVRConnectFailed += e => failed = e;

            Assert.Equal(0, conn.ConnectNonBlock());
            Assert.True(WaitFor(() => failed != null));
            Assert.Equal(conn.ID, failed.ConnectionId);
            Assert.False(conn.IsConnect);
            Assert.Single(manager.InactiveConnections);
        }

        [Fact]
        public void ManagerRejectsDuplicatesAndUnknownIdsAndRemoveAllKeepsIdZero()
        {
            var manager = new DVRConnManager();
            int id = Interlocked.Increment(ref lastId);
            var conn = NewConnection(id, 1);
            Assert.True(manager.Add(conn));
            Assert.False(manager.Add(NewConnection(id, 2)));
            Assert.Same(conn, manager.GetConnection(id));
            Assert.Null(manager.GetConnection(-1));
            Assert.False(manager.Connect(-1));
            Assert.False(manager.DisConnect(-1));
            Assert.Equal(0, manager.Remove(-1));

            Assert.True(manager.Add(NewConnection(0, 3)));
            Assert.True(manager.RemoveAll());
            Assert.Equal(new[] { 0 }, new List<int>(manager._Connections.Keys));
            Assert.Equal(1, manager.Remove(0));
        }

        [Fact]
        public void DisconnectClosesTheLinkOnlyWhileTheConnectionIsRegistered()
        {
            var recorder = Recorder();
            var manager = new DVRConnManager();
            var conn = Connected(manager, recorder);
            var peer = recorder.AcceptTcpClient();

            manager._Connections.Remove(conn.ID);
            Assert.False(conn.Disconnect());
            Assert.True(conn.IsConnect);

            manager._Connections.Add(conn.ID, conn);
            Assert.True(manager.DisConnect(conn.ID));
            Assert.False(conn.IsConnect);
            peer.ReceiveTimeout = 5000;
            Assert.Equal(0, peer.GetStream().Read(new byte[1], 0, 1));
            recorder.Stop();
        }

        [Fact]
        public void PresetsSetAndDeletedComeBackThroughThePresetListEvent()
        {
            var recorder = Recorder();
            var manager = new DVRConnManager();
            var conn = Connected(manager, recorder);
            int h = conn.hDevice, camera = 2;
            Assert.Equal(0, conn.DvrSetPreset(h, camera, 3, "Gate"));
            Assert.Equal(0, conn.DvrSetPreset(h, camera, 1, "Door"));
            Assert.Equal(0, conn.DVRDeletePreset(h, camera, 3));
            DVRGetPresetListEventArgs list = null;
            manager.DVRGetPresetList += e => list = e;

            Assert.Equal(0, conn.DVRGetPresetList(h, camera));
            Assert.True(WaitFor(() => list != null));
            Assert.Equal(1, conn.DVRGetPresetCount(list.PresetList));
            int number = 0;
            Assert.Equal("Door", conn.DVRGetPreset(list.PresetList, 0, ref number));
            Assert.Equal(1, number);
            recorder.Stop();
        }

        // A camera's preset window lists that camera's presets: the list another camera's window asks for reaches
        // every window and took its place, so picking a preset moved or overwrote the wrong camera's.
        [Fact]
        public void APresetWindowKeepsItsCamerasListWhenAnotherCamerasListArrives()
        {
            var recorder = Recorder();
            if (SysVariable.DVRConnectionManager == null) SysVariable.DVRConnectionManager = new DVRConnManager();
            var conn = Connected(SysVariable.DVRConnectionManager, recorder);
            int h = conn.hDevice;
            Assert.Equal(0, conn.DvrSetPreset(h, 1, 1, "Door"));
            Assert.Equal(0, conn.DvrSetPreset(h, 2, 5, "Gate"));

            string[] listed = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var window = new PopPreset(conn, 1))
                {
                    window.Show();
                    var grid = (UltraGrid)typeof(PopPreset).GetField("grdPresetList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                    Assert.True(WaitFor(() => grid.Rows.Count == 1));
                    bool arrived = false;
                    DVRGetPresetListEventHandler other = e => arrived = true;
                    SysVariable.DVRConnectionManager.DVRGetPresetList += other;
                    Assert.Equal(0, conn.DVRGetPresetList(h, 2));
                    Assert.True(WaitFor(() => arrived));
                    SysVariable.DVRConnectionManager.DVRGetPresetList -= other;
                    return grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["PRESETNM"].Text).ToArray();
                }
            });
            SysVariable.DVRConnectionManager.Remove(conn.ID);
            recorder.Stop();

            Assert.Equal(new[] { "Door" }, listed);
        }

        [Fact]
        public void AutoScanReportsTheRecorderThatAnswers()
        {
            var recorder = Recorder();
            var manager = new DVRConnManager();
            var conn = Connected(manager, recorder);
            DVRDetectEventArgs? found = null;
            manager.DVRDetected += e => { if (e.Port == Port(recorder)) found = e; };

            Assert.True(manager.AutoScan(conn.ID));
            Assert.True(WaitFor(() => found != null));
            Assert.Equal("127.0.0.1", found.Value.IP);
            Assert.Equal("Samsung", found.Value.VendorName);
            recorder.Stop();
        }

        [Fact]
        public void DeviceTimeConversionRoundTrips()
        {
            var conn = NewConnection(Interlocked.Increment(ref lastId), 1);
            int t = conn.DateToTime(2024, 2, 29, 13, 45, 30);
            Assert.Equal(new DateTime(2024, 2, 29, 13, 45, 30), conn.TimeToDate(t));
        }

        [Fact]
        public void WindowPlaysAnOpenedMediaSourceAndStopHandsItBack()
        {
            var recorder = Recorder();
            var conn = Connected(new DVRConnManager(), recorder);
            int source = 0;
            Assert.Equal(0, conn.DVROpenMedia(conn.hDevice, 5, 1, 0, 0, ref source));
            var window = new AxXNSSDKWINDOWLib.AxXnsSdkWindow();
            bool mediaOn = false;
            window.OnMediaOn += (s, e) => mediaOn = true;

            Assert.Equal(0, window.Initialize(0, 0));
            Assert.Equal(0, window.Start(source));
            Assert.True(WaitFor(() => mediaOn));
            Assert.Equal(5, window.GetControlID());
            Assert.Equal(0, conn.PlaybackPlay(conn.hDevice, window.GetControlID(), 1.0));
            Assert.Equal(source, window.Stop());
            Assert.Equal(0, window.Stop());
            Assert.Equal(0, conn.DVRCloseMedia(conn.hDevice, source));
            recorder.Stop();
        }

        // The tlbimp event providers are internal: made as the runtime makes them for a COM object.
        private static IDisposable Provider(Type sourceInterface, object control) =>
            (IDisposable)Activator.CreateInstance(sourceInterface.Assembly.GetType(sourceInterface.FullName + "_EventProvider"), control);

        [Fact]
        public void DeviceEventProviderDeliversUntilDisposed()
        {
            var device = new XNSSDKDEVICELib.XnsSdkDeviceClass();
            var provider = Provider(typeof(XNSSDKDEVICELib._DXnsSdkDeviceEvents), device);
            var witness = Provider(typeof(XNSSDKDEVICELib._DXnsSdkDeviceEvents), device);
            EventInfo onFailed = provider.GetType().GetEvent("OnConnectFailed");
            var seen = new List<int>();
            int witnessed = 0;
            onFailed.AddEventHandler(provider, new XNSSDKDEVICELib._DXnsSdkDeviceEvents_OnConnectFailedEventHandler(id => seen.Add(id)));
            onFailed.AddEventHandler(witness, new XNSSDKDEVICELib._DXnsSdkDeviceEvents_OnConnectFailedEventHandler(id => witnessed++));
            int h = device.CreateDevice(7);
            device.SetConnectionInfo(h, "Samsung", "SRD-1650", 0, "127.0.0.1", ClosedPort(), 80, "admin", "");

            device.ConnectNonBlock(h, 1, 1);
            Assert.True(WaitFor(() => witnessed == 1));
            provider.Dispose();
            device.ConnectNonBlock(h, 1, 1);
            Assert.True(WaitFor(() => witnessed == 2));
            Assert.Equal(new[] { 7 }, seen);
        }

        [Fact]
        public void WindowEventProviderDeliversUntilDisposed()
        {
            var recorder = Recorder();
            var conn = Connected(new DVRConnManager(), recorder);
            int source = 0;
            conn.DVROpenMedia(conn.hDevice, 1, 1, 0, 0, ref source);
            var window = new XNSSDKWINDOWLib.XnsSdkWindowClass();
            var provider = Provider(typeof(XNSSDKWINDOWLib._DXnsSdkWindowEvents), window);
            var witness = Provider(typeof(XNSSDKWINDOWLib._DXnsSdkWindowEvents), window);
            int seen = 0, witnessed = 0;
            Action<IDisposable, Action> addMediaOn = (p, a) => p.GetType().GetMethod("add_OnMediaOn")
                .Invoke(p, new object[] { new XNSSDKWINDOWLib._DXnsSdkWindowEvents_OnMediaOnEventHandler(a) });
            addMediaOn(provider, () => seen++);
            addMediaOn(witness, () => witnessed++);
            window.Initialize(0, 0);

            window.Start(source);
            Assert.True(WaitFor(() => witnessed == 1));
            provider.Dispose();
            window.Start(source);
            Assert.True(WaitFor(() => witnessed == 2));
            Assert.Equal(1, seen);
            recorder.Stop();
        }
    }
}
