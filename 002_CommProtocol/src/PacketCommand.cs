/*
 * Holds shared protocol constants, four-character command codes and fixed field lengths, with no
 * state or behaviour of its own.
 */
using System;

namespace CommProtocol
{
    public static class PacketCommand
    {
        /// <summary>
        /// Each code is exactly four characters long, which matches COMMAND_LENGTH below.
        /// </summary>
        public static readonly string RequestLiveVideo = @"LIVE";
        public static readonly string RequestPlaybackVideo = @"PLAY";
        public static readonly string RequestServerTime = @"TIME";
        public static readonly string RequestCameraList = @"CAML";
        public static readonly string RequestStatusList = @"STAT";
        public static readonly string SendServerStatus = @"SVRS";
        public static readonly string SendCameraStatus = @"CAMS";

        public static readonly string SendChangedEventPort = @"CHEP";
        public static readonly string TestMilestoneConnection = @"TSTC";
        public static readonly string ConnectMilestone = @"CONM";
        public static readonly string DisconnectMilestone = @"DISM";
        public static readonly string CloseLiveForm = @"CLLI";
        public static readonly string ClosePlaybackForm = @"CLPB";

        /// <summary>
        /// These lengths are static readonly rather than const, so they cannot be used where C#
        /// requires a constant expression, such as a case label or attribute argument.
        /// </summary>
        public static readonly Int32 DATALEN_LENGTH = 4;
        public static readonly Int32 COMMAND_LENGTH = 4;
        public static readonly Int32 DVRID_LENGTH = 4;
        public static readonly Int32 CAMERA_OBJECT_ID_LENGTH = 36;
        public static readonly Int32 FORMTITLE_LENGTH = 256;
        public static readonly Int32 USEPTZ_LENGTH = 1;
        public static readonly Int32 PLAYBACK_LENGTH = 8;

    }
}
