namespace Jalrevio.Enterprise.Common.Popup
{
    /// <summary>
    /// On-screen-display items of the video window (bit flags for SetOSDOnOff's type) and the
    /// on/off switch (its second argument).
    /// </summary>
    public enum OsdDisplayFlags
    {
        XOSD_OFF = 0,
        XOSD_ON = 1,
        XOSD_DATETIME = 0x01,
        XOSD_CAMNAME = 0x02,
        XOSD_EVENT = 0x04,
        XOSD_PTZCONTROL = 0x08,
        XOSD_TEXT_IN = 0x10,
        XOSD_ALL = 0x1F
    }

    /// <summary>PTZ movement commands sent to a DVR camera (DVRControlPTZ).</summary>
    public enum DVRPTZCommands
    {
        PTZ_CONTROL_ON = 0,
        UP = 1,
        DOWN = 2,
        LEFT = 3,
        RIGHT = 4,
        UP_LEFT = 5,
        UP_RIGHT = 6,
        DOWN_LEFT = 7,
        DOWN_RIGHT = 8,
        CENTER = 9,
        ZOOM_IN = 10,
        ZOOM_OUT = 11
    }

    /// <summary>PTZ keys and the capabilities asked of a camera (DVRGetControlCapability).</summary>
    public enum DVR_KEYCODE
    {
        PTZ_UP = 1,
        PTZ_DOWN = 2,
        PTZ_LEFT = 3,
        PTZ_RIGHT = 4,
        PTZ_UP_LEFT = 5,
        PTZ_UP_RIGHT = 6,
        PTZ_DOWN_LEFT = 7,
        PTZ_DOWN_RIGHT = 8,
        PTZ_ZOOM = 9,
        PTZ_PRESET = 10,
        PTZ_AUTOPAN = 11,
        PTZ_SCAN = 12,
        PTZ_PATTERN = 13,
        PTZ_MENU = 14
    }

    /// <summary>Index of a PTZ button's picture in its image list, by the button's state.</summary>
    public enum ImageFileFlags
    {
        ImgLeave = 0,
        ImgOnOver = 1,
        ImgOnClick = 2,
        ImgDisable = 3
    }
}
