/*
 * Turns reply packets for service, backup and device-connection requests into DeviceEventArgs and
 * raises each one through FireResponse, with one handler per reply type. Each handler reads the
 * VNP_CMD_HEADER from the packet and picks a ResponseCode, and sometimes a Description, from
 * header.rescode. It then attaches one of three things: the raw payload that follows the header, a
 * re-encoded struct, or a parsed object list. Handlers that receive object lists call ParseList
 * and then UpdateObjectList, which, like UpdateRecordObjectList, changes the shared _objList and
 * _videoInfoList only while holding _thisLock. Every event raised here copies header.sequence into
 * Seq.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using DataMan.Structs;
using DataMan.EventArgs;
using DataMan.Enumerations;
using DataMan.Utility;

namespace DataMan
{
  internal sealed partial class MasterControlSession : ControlSession
  {
    /// <summary>
    /// Reports an NTP service reply. Rescode 0 becomes NTPService_OK and any other value becomes
    /// NTPService_Failed. The raised event carries only the sequence and that code.
    /// </summary>
    private void OnResultNtpService(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      // Get response data
      byte[] inDataBytes = new byte[header.length];
      // The payload starts right after the header's marshalled size and is header.length bytes
      // long. For example, if the header marshals to 20 bytes and length is 8, bytes 20 to 27 of
      // PacketStream are copied. Array.Copy throws if PacketStream is shorter than that span.
      Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

      DeviceEventArgs devArgs = new DeviceEventArgs
      {
          Seq = header.sequence,
          ResponseCode = (header.rescode == 0) ? ResponseCode.NTPService_OK : ResponseCode.NTPService_Failed
      };

      FireResponse(devArgs);
    }

    /// <summary>
    /// Reports a Windows logon reply. Rescode 0 maps to WindowsLogon_OK and anything else to
    /// WindowsLogon_Failed; either way the payload is forwarded together with the command and
    /// sub-command.
    /// </summary>
    private void OnResultToRequestWindowsLogon(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      // Get response data
      byte[] inDataBytes = new byte[header.length];
      Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

      DeviceEventArgs devArgs = new DeviceEventArgs
      {
          Seq = header.sequence,
          ResponseCode = (header.rescode == 0) ? ResponseCode.WindowsLogon_OK : ResponseCode.WindowsLogon_Failed,
          Command = header.command,
          SubCommand = header.command_sub,
          Data = inDataBytes
      };

      FireResponse(devArgs);
    }

    /// <summary>
    /// Same shape as the logon handler, except the args are built first and the response code is
    /// set afterwards. The payload, command and sub-command therefore reach subscribers whether the
    /// test email succeeded or not.
    /// </summary>
    private void OnResultToTestEmail(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      // Get response data
      byte[] inDataBytes = new byte[header.length];
      Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

      DeviceEventArgs devArgs = new DeviceEventArgs { Seq = header.sequence, Command = header.command, SubCommand = header.command_sub, Data = inDataBytes };

      if (header.rescode == 0)
      {
        devArgs.ResponseCode = ResponseCode.TestEmail_OK;
      }
      else
      {
        devArgs.ResponseCode = ResponseCode.TestEmail_Failed;
      }

      FireResponse(devArgs);
    }

    /// <summary>
    /// Maps a DDNS test reply onto TestDDNS_OK or TestDDNS_Failed, choosing a Description for each
    /// recognised failure rescode. Every branch copies the same header.length-byte payload, so only
    /// ResponseCode and Description differ between branches.
    /// </summary>
    private void OnResultToTestDDNS(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      // Get response data
      byte[] inDataBytes;

      if (header.rescode == 0)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestDDNS_OK,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 513)
      {
        // Rescode 513 is reported as DDNSConnectionRefused; 768 and 769 below become FailedToSend
        // and FailedToReceive.
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestDDNS_Failed,
            Description = Description.DDNSConnectionRefused,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 768)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestDDNS_Failed,
            Description = Description.FailedToSend,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 769)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestDDNS_Failed,
            Description = Description.FailedToReceive,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 1029)
      {
        // Rescode 1029 is reported as UnauthorizedUserAccount, 4613 as BannedUserAccount and 4636
        // as IPOLISDDNSIDNotFound.
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestDDNS_Failed,
            Description = Description.UnauthorizedUserAccount,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4613)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestDDNS_Failed,
            Description = Description.BannedUserAccount,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4636)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestDDNS_Failed,
            Description = Description.IPOLISDDNSIDNotFound,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else
      {
        // A rescode not matched above still fails, but with no Description set, so subscribers see
        // only TestDDNS_Failed.
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestDDNS_Failed,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
    }

    /// <summary>
    /// Handles an FTP backup test reply. Rescode 0 gives TestFTPBackup_OK and any other value gives
    /// TestFTPBackup_Failed; both paths forward the payload, command and sub-command.
    /// </summary>
    private void OnResultToTestFTPBackup(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      // Get response data
      byte[] inDataBytes;

      if (header.rescode == 0)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestFTPBackup_OK,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.TestFTPBackup_Failed,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
    }

    /// <summary>
    /// Handles the manual-backup size reply, whose payload is XML. On success the payload is
    /// rebuilt into a binary VNP_BACKUP_MANUAL before the event is raised.
    /// </summary>
    private void OnResultToCalculateManualBackupSize(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      if (header.rescode == 0)
      {
        // Get response data
        byte[] inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        // The payload is read as XML. XmlToObj produces the struct, and the CAMERA elements then
        // supply its cam_uid values separately.
        XMLHelper xmlHelper = new XMLHelper(inDataBytes);
        VNP_BACKUP_MANUAL structReceived = xmlHelper.XmlToObj<VNP_BACKUP_MANUAL>();

        // Each CAMERA element's uid attribute is written into cam_uid in document order, so the
        // third element lands in cam_uid[2]. cam_uid must have at least as many slots as there are
        // CAMERA elements, or the array indexer throws. With no CAMERA elements the loop does
        // nothing and cam_uid stays as XmlToObj left it.
        List<XMLHelper> ls = xmlHelper.GetXmlsByNames("CAMERA");
        int j = 0;
        foreach(XMLHelper l in ls)
        {
          structReceived.cam_uid[j] = Convert.ToUInt32(l.GetAttribute("uid"));
          j++;
        }

        // Data becomes this buffer rather than the XML payload. The buffer is sized to the
        // struct's marshalled size and passed by ref to ObjectToByteArray along with the updated
        // struct.
        byte[] camUidBytes = new byte[Marshal.SizeOf(typeof(VNP_BACKUP_MANUAL))];
        ObjectByteArrayConverter.ObjectToByteArray(structReceived, ref camUidBytes);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.CalculateManualBackupSize_OK,
            Data = camUidBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else
      {
        // On failure the payload is never read and Data is left unset.
        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.CalculateManualBackupSize_Failed,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
    }

    /// <summary>
    /// Handles a manual backup request reply. Rescode 0 gives ManualBackup_OK, 4611 gives
    /// ManualBackup_InProgress and 4617 gives ManualBackup_Canceled. 4619 fails with
    /// NotEnoughDiskSpace, and 4616 or any other code fails without a Description. The payload is
    /// copied in every branch.
    /// </summary>
    private void OnResultToRequestManualBackup(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      // Get response data
      byte[] inDataBytes;

      if (header.rescode == 0)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.ManualBackup_OK,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4611)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.ManualBackup_InProgress,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4617)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.ManualBackup_Canceled,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4619)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.ManualBackup_Failed,
            Description = Description.NotEnoughDiskSpace,
            Data = inDataBytes
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4616)
      {
        // Rescode 4616 produces the same result as the final else branch: ManualBackup_Failed with
        // no Description.
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.ManualBackup_Failed,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.ManualBackup_Failed,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
    }

    /// <summary>
    /// Handles a cancel-backup reply. Rescode 0 gives CancelManualBackup_OK and 4618 fails with
    /// RequestDenied. 4616 and every other code fail with no Description, and each branch forwards
    /// the payload.
    /// </summary>
    private void OnResultToCancelManualBackup(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      // Get response data
      byte[] inDataBytes;

      if (header.rescode == 0)
      {
          inDataBytes = new byte[header.length];
          Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

          DeviceEventArgs devArgs = new DeviceEventArgs 
          { 
              Seq = header.sequence, 
              ResponseCode = ResponseCode.CancelManualBackup_OK, 
              Data = inDataBytes, 
              Command = header.command, 
              SubCommand = header.command_sub 
          };
          FireResponse(devArgs);
      }
      else if (header.rescode == 4618)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.CancelManualBackup_Failed,
            Description = Description.RequestDenied,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4616)
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.CancelManualBackup_Failed,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else
      {
        inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.CancelManualBackup_Failed,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
    }

    /// <summary>
    /// Handles a delete-recordings reply. The payload is copied only when rescode is 0; a failure
    /// event carries the command and sub-command but no Data.
    /// </summary>
    private void OnResultToDeleteRecordingFiles(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      if (header.rescode == 0)
      {
        // Get response data
        byte[] inDataBytes = new byte[header.length];
        Array.Copy(packet.PacketStream, Marshal.SizeOf(typeof(VNP_CMD_HEADER)), inDataBytes, 0, inDataBytes.Length);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeleteRecordingFiles_OK,
            Data = inDataBytes,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else
      {
        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeleteRecordingFiles_Failed,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
    }

    /// <summary>
    /// Handles an auto disk distribution reply. On success the payload is parsed into objects and
    /// video entries and merged into the session's lists, and the parsed object list becomes the
    /// event's Data. On failure nothing is parsed or merged.
    /// </summary>
    private void OnResultToRequestAutoDiskDistribution(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      if (header.rescode == 0)
      {
        // Get response data
        List<VNP_BASE_UNIT> recvedObjList = new List<VNP_BASE_UNIT>();
        List<VideoInfo> recvedVideoInfoList = new List<VideoInfo>();

        // ParseList receives the stream, the offset where the payload starts and the remaining
        // length. For example, a 120-byte stream with a 20-byte header gives offset 20 and length
        // 100. Unlike the byte-copy handlers, this length comes from PacketStreamLength rather
        // than header.length.
        ParseList(ref recvedObjList, ref recvedVideoInfoList, packet.PacketStream, Marshal.SizeOf(typeof (VNP_CMD_HEADER)), packet.PacketStreamLength - Marshal.SizeOf(typeof (VNP_CMD_HEADER)));

        // Subscribers receive recvedObjList, the freshly parsed objects, rather than the entries
        // held in _objList.
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.AutoDiskDistribution_OK,
            Data = recvedObjList,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else
      {
        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.AutoDiskDistribution_Failed,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
    }

    /// <summary>
    /// Handles a device connection reply. Unlike the other list handlers, it parses the payload
    /// before checking rescode. Every branch, each failure included, merges the parsed objects into
    /// the session lists before raising the event. Each recognised failure rescode selects a
    /// Description; an unrecognised one fails with none.
    /// </summary>
    private void OnResultToRequestDeviceConnection(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;

      // Get response data
      List<VNP_BASE_UNIT> recvedObjList = new List<VNP_BASE_UNIT>();
      List<VideoInfo> recvedVideoInfoList = new List<VideoInfo>();

      // Parsing runs for every rescode, so a failed connection still passes its object list to
      // subscribers as Data.
      ParseList(ref recvedObjList, ref recvedVideoInfoList, packet.PacketStream, Marshal.SizeOf(typeof (VNP_CMD_HEADER)), packet.PacketStreamLength - Marshal.SizeOf(typeof (VNP_CMD_HEADER)));

      if (header.rescode == 0)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_OK,
            Data = recvedObjList,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4353)
      {
        // Rescodes 4353 to 4356 map to UserNotFound, PasswordInvalid, UserCountExceeded and
        // UserAlreadyConnected, in that order.
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.UserNotFound,
            Data = recvedObjList,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4354)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.PasswordInvalid,
            Data = recvedObjList,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4355)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.UserCountExceeded,
            Data = recvedObjList,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 4356)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.UserAlreadyConnected,
            Data = recvedObjList
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 2)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.ObjectNotExist,
            Data = recvedObjList
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 513)
      {
        // Rescode 513 here means NotConnected, while the DDNS handler reports the same value as
        // DDNSConnectionRefused.
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.NotConnected,
            Data = recvedObjList,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 515)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.NetworkError,
            Data = recvedObjList
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 772)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.ParameterInvalid,
            Data = recvedObjList
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 1027)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.MacMismatch,
            Data = recvedObjList,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 1284)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.DBError,
            Data = recvedObjList,
            Command = header.command,
            SubCommand = header.command_sub
        };
        FireResponse(devArgs);
      }
      else if (header.rescode == 1029)
      {
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs
        {
            Seq = header.sequence,
            ResponseCode = ResponseCode.DeviceConnection_Failed,
            Description = Description.UnauthorizedUserAccount,
            Data = recvedObjList
        };
        FireResponse(devArgs);
      }
      else
      {
        // A rescode not matched above fails with no Description but still updates the lists and
        // forwards them.
        UpdateObjectList(recvedObjList, recvedVideoInfoList, header.command_sub);

        DeviceEventArgs devArgs = new DeviceEventArgs 
        { 
          Seq = header.sequence, 
          ResponseCode = ResponseCode.DeviceConnection_Failed, 
          Data = recvedObjList, 
          Command = header.command, 
          SubCommand = header.command_sub 
        };
        FireResponse(devArgs);
      }
    }

    private void OnResultToHeartbeat(Network.Packet<VNP_CMD_HEADER> packet)
    {
      VNP_CMD_HEADER header = packet.PacketHeader;
    }

    /// <summary>
    /// Copies status from each incoming object onto its stored counterpart in _objList, matched by
    /// uid, type and sub_type. Returns the stored objects that were updated, in input order.
    /// Incoming objects with no match are skipped, so an empty or wholly unknown input returns an
    /// empty list.
    /// </summary>
    private List<VNP_BASE_UNIT> UpdateRecordObjectList(List<VNP_BASE_UNIT> objList)
    {
      List<VNP_BASE_UNIT> updatedList = new List<VNP_BASE_UNIT>();

      // The lock is released before returning, but the returned list still references the stored
      // objects themselves, not copies of them.
      lock (_thisLock)
      {
        int index;

        foreach (VNP_BASE_UNIT ou in objList)
        {
          // A negative index means the object is not held in _objList.
          index = GetObjectIndex(ou.uid, ou.type, ou.sub_type);

          if (index < 0)
          {
            continue;
          }

          _objList[index].status = ou.status;
          // For type 4 the current_disk value is copied as well, with both the stored and the
          // incoming object cast to VNP_CAMERA.
          if(ou.type == 4)
          {
            (_objList[index] as VNP_CAMERA).current_disk = (ou as VNP_CAMERA).current_disk;
          }
          updatedList.Add(_objList[index]);
        }
      }

      return updatedList;
    }

    /// <summary>
    /// Applies a batch of create, delete and modify events to _objList, and to _videoInfoList for
    /// type 6 objects, all under _thisLock. Events are applied in list order, so a later event for
    /// the same object acts on the state left by an earlier one. Any other event_type is ignored.
    /// </summary>
    private void UpdateObjectList(List<VNP_BASE_UNIT> objList, List<VideoInfo> videoInfoList)
    {
      lock (_thisLock)
      {
        foreach (VNP_BASE_UNIT objUpdated in objList)
        {
          // A create is appended without a lookup, so a repeated create adds a second entry for
          // the same object.
          if (objUpdated.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_CREATE)
          {
            _objList.Add(objUpdated);

            if (objUpdated.type == 6)
            {
              // Only video entries whose Camera equals the new object's uid are taken from
              // videoInfoList; other entries in that list are not added here.
              List<VideoInfo> videos = videoInfoList.FindAll(vi => vi.Camera == objUpdated.uid);
              if (videos.Count > 0)
              {
                _videoInfoList.AddRange(videos);
              }
            }
          }
          else if (objUpdated.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_DELETE)
          {
            // A delete for an object not found in _objList changes nothing, including its
            // dependents.
            int index = GetObjectIndex(objUpdated);
            if (index >= 0)
            {
              _objList.RemoveAt(index);
              // Deleting a type 4 object also drops every CAMERA whose parent_uid equals its uid;
              // deleting a type 6 object drops its video entries.
              if (objUpdated.type == 4)
              {
                _objList.RemoveAll(da =>
                {
                  return da.type == (int)DWatcherType_E.CAMERA && 
                         da.parent_uid == objUpdated.uid;
                });
              }
              else if (objUpdated.type == 6)
              {
                _videoInfoList.RemoveAll(vi => vi.Camera == objUpdated.uid);
              }
            }
          }
          else if (objUpdated.event_type == (uint)UPDATE_EVENT.UPDATE_EVENT_MODIFY)
          {
            int index = GetObjectIndex(objUpdated);

            // A modify that has status bit 1024 set on a type 4 object is handled as a removal
            // instead of an update.
            if (((objUpdated.status & 1024) != 0) && (objUpdated.type == 4))
            {
                // Remove object
                if (index >= 0)
                {
                    _objList.RemoveAt(index);

                    //unbind all Camera channel Device
                    _objList.RemoveAll(da =>
                    {
                        return (-1 != da.uid && da.type == (int)DWatcherType_E.CAMERA && da.parent_uid == objUpdated.uid);
                    });
                }

                // The continue skips the replace-or-add step below, so the removed object is not
                // re-added, even when it was not found.
                continue;
            }

            // A modify for an unknown object is appended as new, so a modify can also act as a
            // create.
            if (index >= 0)
            {
                // Update object
                _objList[index] = objUpdated;
            }
            else
            {
                // There may be the camera that is not in the object list,
                // when received result to request ioevents from a family or a channel.
                _objList.Add(objUpdated);
            }
          }
          else
          {
            // ERROR
          }
        }
      }
    }
  }
}
