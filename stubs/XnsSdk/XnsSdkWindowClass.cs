// Stand-in for the XnsSdkWindow OCX of the Samsung XNS SDK (coclass XnsSdkWindowClass): a managed control with
// the coclass name that a form hosts in place of the video window. No video: Start takes a media source opened
// by XnsSdkDeviceClass.OpenMedia, raises OnMediaOn and shows the camera number as its on-screen text while
// any OSD item is on; Stop hands the media source back and raises OnMediaOff.
using System;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using XnsSdk;

namespace XNSSDKWINDOWLib
{
    public class XnsSdkWindowClass : Control, _DXnsSdkWindow, IConnectionPointContainer
    {
        private const int Success = 0, Failure = -1;
        private readonly EventSource<_DXnsSdkWindowEvents> events;
        private bool initialized;
        private int mediaSource, controlID, osdFlags = 0xFFFF;

        public XnsSdkWindowClass()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            events = new EventSource<_DXnsSdkWindowEvents>(this);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { events.FindConnectionPoint(ref riid, out ppCP); }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { events.EnumConnectionPoints(out ppEnum); }

        public int Initialize(int nReserved1, int nReserved2)
        {
            initialized = true;
            return Success;
        }

        public int Start(int nMediaSource)
        {
            int[] media = MediaSources.Get(nMediaSource);
            if (!initialized || media == null) return Failure;
            Stop();
            mediaSource = nMediaSource;
            controlID = media[1];
            events.Raise(s => s.OnMediaOn());
            Invalidate();
            return Success;
        }

        /// <summary>Stops playing and returns the media source that was playing, or 0.</summary>
        public int Stop()
        {
            int stopped = mediaSource;
            if (stopped != 0)
            {
                mediaSource = 0;
                events.Raise(s => s.OnMediaOff());
                Invalidate();
            }
            return stopped;
        }

        /// <summary>The camera of the media source last started.</summary>
        public int GetControlID() { return controlID; }

        public int SetOSDOnOff(int nOSDType, int bOnOff)
        {
            osdFlags = bOnOff != 0 ? osdFlags | nOSDType : osdFlags & ~nOSDType;
            Invalidate();
            return Success;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (mediaSource != 0 && osdFlags != 0) TextRenderer.DrawText(e.Graphics, "CH " + controlID, Font, new Point(4, 4), ForeColor);
        }
    }
}
