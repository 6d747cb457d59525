// Stand-in for the XnsSdkDevice OCX of the Samsung XNS SDK (coclass XnsSdkDeviceClass): a managed class with
// the coclass name. A device is reached at the host and port given to SetConnectionInfo: ConnectNonBlock opens
// a TCP connection there in the background and reports OnDeviceStatusChanged(id, 1) when it stands,
// OnConnectFailed(id) when it is refused or times out, and OnDeviceStatusChanged(id, 0) when the recorder
// closes it. No video and no recorder protocol: calls on a connected device succeed (0), on any other -1;
// media sources, presets and media authority are kept in memory (presets per recorder address, camera and
// number); the stand-in recorder lives on this machine, so its clock and time zone are this machine's and it
// presents 16 camera channels with every capability. Times are time_t values (seconds from 1970-01-01).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using XnsSdk;

namespace XNSSDKDEVICELib
{
    public class XnsSdkDeviceClass : _DXnsSdkDevice, IConnectionPointContainer, IDisposable
    {
        private const int Success = 0, Failure = -1, Channels = 16, ConnectTimeoutMs = 5000;
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1);
        private static readonly Dictionary<string, SortedDictionary<int, string>> presets = new Dictionary<string, SortedDictionary<int, string>>();
        private static int lastHandle;

        private readonly EventSource<_DXnsSdkDeviceEvents> events;
        private readonly Dictionary<int, Device> devices = new Dictionary<int, Device>();
        private readonly Dictionary<int, string[]> finds = new Dictionary<int, string[]>();
        private readonly Dictionary<int, KeyValuePair<int, string>[]> presetLists = new Dictionary<int, KeyValuePair<int, string>[]>();

        private sealed class Device
        {
            public int Id, AddressType, Port, HttpPort;
            public string Vendor, Model, Address, UserID, Password;
            public TcpClient Client;
            public bool Connected, MediaAuthority;
        }

        public XnsSdkDeviceClass()
        {
            events = new EventSource<_DXnsSdkDeviceEvents>(this);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { events.FindConnectionPoint(ref riid, out ppCP); }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { events.EnumConnectionPoints(out ppEnum); }

        private static int NewHandle() { return Interlocked.Increment(ref lastHandle); }

        private Device Find(int hDevice)
        {
            lock (devices) return devices.TryGetValue(hDevice, out Device d) ? d : null;
        }

        private Device Online(int hDevice)
        {
            Device d = Find(hDevice);
            return d != null && d.Connected ? d : null;
        }

        public string GetConfigPath() { return Path.GetDirectoryName(typeof(XnsSdkDeviceClass).Assembly.Location); }

        public int Initialize() { return Success; }

        /// <summary>Lists the vendor/model pairs of the devices set up so far whose vendor contains the text.</summary>
        public int FindModel(string szVendorName)
        {
            string[] found;
            lock (devices)
                found = devices.Values.Where(d => d.Vendor != null && d.Vendor.IndexOf(szVendorName ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                    .Select(d => d.Vendor + "/" + d.Model).Distinct().ToArray();
            int hFind = NewHandle();
            lock (finds) finds[hFind] = found;
            return hFind;
        }

        public int GetFindSize(int hFind)
        {
            lock (finds) return finds.TryGetValue(hFind, out string[] found) ? found.Length : Failure;
        }

        public int CloseFind(int hFind)
        {
            lock (finds) return finds.Remove(hFind) ? Success : Failure;
        }

        public int CreateDevice(int nDeviceID)
        {
            int hDevice = NewHandle();
            lock (devices) devices[hDevice] = new Device { Id = nDeviceID };
            return hDevice;
        }

        public int ReleaseDevice(int hDevice)
        {
            if (Disconnect(hDevice) != Success) return Failure;
            lock (devices) devices.Remove(hDevice);
            return Success;
        }

        public int SetConnectionInfo(int hDevice, string szVendorName, string szModelName, int nAddressType, string szAddress, int nPort, int nHttpPort, string szUserID, string szPassword)
        {
            Device d = Find(hDevice);
            if (d == null) return Failure;
            lock (devices)
            {
                d.Vendor = szVendorName; d.Model = szModelName; d.AddressType = nAddressType; d.Address = szAddress;
                d.Port = nPort; d.HttpPort = nHttpPort; d.UserID = szUserID; d.Password = szPassword;
            }
            return Success;
        }

        public int ConnectNonBlock(int hDevice, int bForcedLogin, int bAutoReconnect)
        {
            Device d = Find(hDevice);
            if (d == null || string.IsNullOrEmpty(d.Address)) return Failure;
            TcpClient client = new TcpClient();
            lock (devices)
            {
                if (d.Client != null) return Success;
                d.Client = client;
            }
            ThreadPool.QueueUserWorkItem(delegate { Connect(d, client); });
            return Success;
        }

        private void Connect(Device d, TcpClient client)
        {
            try
            {
                if (!client.ConnectAsync(d.Address, d.Port).Wait(ConnectTimeoutMs)) throw new TimeoutException();
            }
            catch (Exception)
            {
                lock (devices) if (d.Client == client) d.Client = null;
                client.Close();
                events.Raise(s => s.OnConnectFailed(d.Id));
                return;
            }
            lock (devices)
            {
                if (d.Client != client) { client.Close(); return; }
                d.Connected = true;
            }
            events.Raise(s => s.OnDeviceStatusChanged(d.Id, 1));

            // The link is watched until it closes: closed by the recorder, the device goes offline.
            try
            {
                byte[] buffer = new byte[256];
                NetworkStream stream = client.GetStream();
                while (stream.Read(buffer, 0, buffer.Length) > 0) { }
            }
            catch (Exception) { }
            bool lost;
            lock (devices)
            {
                lost = d.Client == client;
                if (lost) { d.Client = null; d.Connected = false; }
            }
            client.Close();
            if (lost) events.Raise(s => s.OnDeviceStatusChanged(d.Id, 0));
        }

        public int Disconnect(int hDevice)
        {
            Device d = Find(hDevice);
            if (d == null) return Failure;
            TcpClient client;
            lock (devices)
            {
                client = d.Client;
                d.Client = null;
                d.Connected = false;
                d.MediaAuthority = false;
            }
            if (client != null) client.Close();
            MediaSources.CloseAll(hDevice);
            return Success;
        }

        /// <summary>Probes the recorders set up so far and reports those that answer within the duration (seconds).</summary>
        public int AutoScan(int nScanDuration)
        {
            Device[] known;
            lock (devices) known = devices.Values.Where(d => !string.IsNullOrEmpty(d.Address)).ToArray();
            ThreadPool.QueueUserWorkItem(delegate
            {
                foreach (Device d in known)
                {
                    using (TcpClient probe = new TcpClient())
                    {
                        try { if (!probe.ConnectAsync(d.Address, d.Port).Wait(nScanDuration * 1000)) continue; }
                        catch (Exception) { continue; }
                        IPAddress ip = ((IPEndPoint)probe.Client.RemoteEndPoint).Address;
                        UnicastIPAddressInformation local = LocalAddress(ip, out NetworkInterface nic);
                        string mask = local != null && local.IPv4Mask != null ? local.IPv4Mask.ToString() : "";
                        string gateway = nic == null ? "" : string.Join(",", nic.GetIPProperties().GatewayAddresses.Select(g => g.Address.ToString()));
                        events.Raise(s => s.OnDeviceDetected(d.Vendor, d.Model, d.Model, ip.ToString(), MacOf(ip), d.Port, d.HttpPort, mask, gateway, 0));
                    }
                }
            });
            return Success;
        }

        private static UnicastIPAddressInformation LocalAddress(IPAddress ip, out NetworkInterface owner)
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                foreach (UnicastIPAddressInformation a in nic.GetIPProperties().UnicastAddresses)
                    if (a.Address.Equals(ip)) { owner = nic; return a; }
            owner = null;
            return null;
        }

        private static string MacOf(IPAddress ip)
        {
            LocalAddress(ip, out NetworkInterface nic);
            return nic == null ? "" : string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        public string GetMac(int hDevice)
        {
            Device d = Online(hDevice);
            if (d == null) return "";
            IPAddress ip;
            if (!IPAddress.TryParse(d.Address, out ip)) ip = Dns.GetHostAddresses(d.Address).First();
            return MacOf(ip);
        }

        public int GetHttpPort(int hDevice)
        {
            Device d = Find(hDevice);
            return d == null ? Failure : d.HttpPort;
        }

        private int IfOnline(int hDevice) { return Online(hDevice) != null ? Success : Failure; }

        public int ControlPtz(int hDevice, int nControlID, int nPtzCommand, int nSpeed) { return IfOnline(hDevice); }

        public int ControlPPtz(int hDevice, int nControlID, int nX, int nY, int nZ) { return IfOnline(hDevice); }

        public int ControlMenu(int hDevice, int nControlID, int nMenuCommand) { return IfOnline(hDevice); }

        public int ExecuteHPtz(int hDevice, int nControlID, int nType, int nNumber) { return IfOnline(hDevice); }

        public int SearchDay(int hDevice, int nControlID, int tStart, int tEnd, int nRecordType) { return IfOnline(hDevice); }

        public int GetControlCount(int hDevice, int nControlType) { return Online(hDevice) != null ? Channels : Failure; }

        public int GetControlType(int hDevice, int nControlID) { return Online(hDevice) != null ? 1 : Failure; }

        public int GetControlNumber(int hDevice, int nControlID) { return Online(hDevice) != null ? nControlID : Failure; }

        public int GetControlDepth(int hDevice, int nControlID) { return Online(hDevice) != null ? 1 : Failure; }

        public int GetControlStatus(int hDevice, int nControlID, int nStatusID) { return Online(hDevice) != null ? 1 : 0; }

        public int GetControlCapability(int hDevice, int nControlID, int nCapabilityID) { return Online(hDevice) != null ? 1 : 0; }

        public int AcquireMediaAuthority(int hDevice) { return SetMediaAuthority(hDevice, true); }

        public int ReleaseMediaAuthority(int hDevice) { return SetMediaAuthority(hDevice, false); }

        private int SetMediaAuthority(int hDevice, bool held)
        {
            Device d = Online(hDevice);
            if (d == null) return Failure;
            d.MediaAuthority = held;
            return Success;
        }

        public int OpenMedia(int hDevice, int nControlID, int nMediaType, int tStart, int tEnd, ref int hMediaSource)
        {
            if (Online(hDevice) == null) return Failure;
            hMediaSource = MediaSources.Open(hDevice, nControlID);
            return Success;
        }

        public int CloseMedia(int hDevice, int hMediaSource) { return MediaSources.Close(hDevice, hMediaSource) ? Success : Failure; }

        private int IfPlaying(int hDevice, int nControlID) { return Online(hDevice) != null && MediaSources.IsOpen(hDevice, nControlID) ? Success : Failure; }

        public int Play(int hDevice, int nControlID, double dSpeed) { return IfPlaying(hDevice, nControlID); }

        public int Seek(int hDevice, int nControlID, int tPosition) { return IfPlaying(hDevice, nControlID); }

        public int Pause(int hDevice, int nControlID) { return IfPlaying(hDevice, nControlID); }

        public int FrameAdvance(int hDevice, int nControlID, int nDelta) { return IfPlaying(hDevice, nControlID); }

        private static int ToTimet(DateTime t) { return (int)(t - Epoch).TotalSeconds; }

        public int GetDeviceLocalTime(int hDevice) { return Online(hDevice) != null ? ToTimet(DateTime.Now) : 0; }

        public int LocalTimeToDeviceUTC(int hDevice, int tLocal)
        {
            DateTime local = Epoch.AddSeconds(tLocal);
            return ToTimet(local - TimeZoneInfo.Local.GetUtcOffset(local));
        }

        public int IsDuplicatedTimeInDST(int hDevice, int tLocal) { return TimeZoneInfo.Local.IsAmbiguousTime(Epoch.AddSeconds(tLocal)) ? 1 : 0; }

        public int DateToTimet(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond)
        {
            return ToTimet(new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond));
        }

        public int TimetToDate(int tTime, ref int pYear, ref int pMonth, ref int pDay, ref int pHour, ref int pMinute, ref int pSecond)
        {
            DateTime t = Epoch.AddSeconds(tTime);
            pYear = t.Year; pMonth = t.Month; pDay = t.Day; pHour = t.Hour; pMinute = t.Minute; pSecond = t.Second;
            return Success;
        }

        private SortedDictionary<int, string> Presets(Device d, int nControlID)
        {
            string key = d.Address + ":" + d.Port + "/" + nControlID;
            if (!presets.TryGetValue(key, out SortedDictionary<int, string> list)) presets[key] = list = new SortedDictionary<int, string>();
            return list;
        }

        /// <summary>Takes the camera's presets into a list handle delivered by OnGetPresetList.</summary>
        public int GetPresetList(int hDevice, int nControlID)
        {
            Device d = Online(hDevice);
            if (d == null) return Failure;
            int hPresetList = NewHandle();
            lock (presets) presetLists[hPresetList] = Presets(d, nControlID).ToArray();
            events.Raise(s => s.OnGetPresetList(d.Id, nControlID, hPresetList));
            return Success;
        }

        public int GetPresetCount(int hPresetList)
        {
            lock (presets) return presetLists.TryGetValue(hPresetList, out KeyValuePair<int, string>[] list) ? list.Length : Failure;
        }

        public string GetPreset(int hPresetList, int nIndex, ref int nNumber)
        {
            lock (presets)
            {
                if (!presetLists.TryGetValue(hPresetList, out KeyValuePair<int, string>[] list) || nIndex < 0 || nIndex >= list.Length) return "";
                nNumber = list[nIndex].Key;
                return list[nIndex].Value;
            }
        }

        public int SetPreset(int hDevice, int nControlID, int nNumber, string szName)
        {
            Device d = Online(hDevice);
            if (d == null) return Failure;
            lock (presets) Presets(d, nControlID)[nNumber] = szName;
            return Success;
        }

        public int DeletePreset(int hDevice, int nControlID, int nNumber)
        {
            Device d = Online(hDevice);
            if (d == null) return Failure;
            lock (presets) return Presets(d, nControlID).Remove(nNumber) ? Success : Failure;
        }

        public int DeletePresetAll(int hDevice, int nControlID)
        {
            Device d = Online(hDevice);
            if (d == null) return Failure;
            lock (presets) Presets(d, nControlID).Clear();
            return Success;
        }

        public void Dispose()
        {
            int[] handles;
            lock (devices) handles = devices.Keys.ToArray();
            foreach (int hDevice in handles) ReleaseDevice(hDevice);
        }
    }
}

namespace XnsSdk
{
    /// <summary>Media sources opened on the devices, shared with the window control that plays them.</summary>
    internal static class MediaSources
    {
        private static readonly Dictionary<int, int[]> open = new Dictionary<int, int[]>();
        private static int last;

        public static int Open(int hDevice, int nControlID)
        {
            lock (open)
            {
                open[++last] = new[] { hDevice, nControlID };
                return last;
            }
        }

        /// <summary>The device and camera of an open media source, or null.</summary>
        public static int[] Get(int hMediaSource)
        {
            lock (open) return open.TryGetValue(hMediaSource, out int[] media) ? media : null;
        }

        public static bool Close(int hDevice, int hMediaSource)
        {
            lock (open) return open.TryGetValue(hMediaSource, out int[] media) && media[0] == hDevice && open.Remove(hMediaSource);
        }

        public static bool IsOpen(int hDevice, int nControlID)
        {
            lock (open) return open.Values.Any(m => m[0] == hDevice && m[1] == nControlID);
        }

        public static void CloseAll(int hDevice)
        {
            lock (open) foreach (int h in open.Where(m => m.Value[0] == hDevice).Select(m => m.Key).ToArray()) open.Remove(h);
        }
    }
}
