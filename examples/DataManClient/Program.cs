// Example of a caller of DataMan (006) and of its COM wrapper DataManInterop (014), run by
// examples/run.sh DataManClient, which starts the video master server stand-in (stubs/VideoMaster):
// logs in, asks for the object list and prints its cameras, then logs in through DataManInterop, as a
// native client would, with a wrong password and prints the refusal it is handed.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.InterfaceParams;
using DataMan.Structs;
using DataMan.Utility;

public static class Program
{
    public static int Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 4550;

        BlockingCollection<DeviceEventArgs> responses = new BlockingCollection<DeviceEventArgs>();
        DataMan.DataMan dataMan = new DataMan.DataMan();
        dataMan.Response += (group, server, e) => responses.Add(e);
        dataMan.Connect(1, "127.0.0.1", port, "admin", "4321", VNPE_MODE.MODE_NETI, ConnectType.Connect);
        Console.WriteLine("DataMan login admin/4321: {0}", Wait(responses, ResponseCode.Authenticate_OK, ResponseCode.Authenticate_Failed));

        dataMan.RequestObjectList(1, 1);
        Console.WriteLine("object list: {0}", Wait(responses, ResponseCode.ObjectList_OK, ResponseCode.ObjectList_Failed));
        foreach (VNP_BASE_UNIT camera in dataMan.GetAllCameras(1))
            Console.WriteLine("  camera {0}: {1}", camera.uid, ObjectByteArrayConverter.ByteArrayToString(camera.name));
        dataMan.Disconnect(1);

        BlockingCollection<ResponseParams> interopResponses = new BlockingCollection<ResponseParams>();
        DataManInterop.DataManInterop interop = new DataManInterop.DataManInterop();
        interop.Response += p => interopResponses.Add((ResponseParams)Marshal.PtrToStructure(p, typeof(ResponseParams)));
        interop.Connect(2, "127.0.0.1", port, "admin", "wrong", (byte)VNPE_MODE.MODE_NETI, 0);
        ResponseParams refused;
        while (interopResponses.TryTake(out refused, 10000) && refused._responseCode != ResponseCode.Authenticate_Failed
               && refused._responseCode != ResponseCode.Authenticate_OK) { }
        Console.WriteLine("DataManInterop login admin/wrong: {0}", refused == null ? "no answer" : refused._responseCode + " " + refused._desc);

        Environment.Exit(0);
        return 0;
    }

    /// <summary>The first of the awaited responses DataMan reports (with its description), or "no answer" after 10 s.</summary>
    private static string Wait(BlockingCollection<DeviceEventArgs> responses, params ResponseCode[] awaited)
    {
        DeviceEventArgs e;
        while (responses.TryTake(out e, 10000))
            if (Array.IndexOf(awaited, e.ResponseCode) >= 0)
                return e.ResponseCode == awaited[0] ? e.ResponseCode.ToString() : e.ResponseCode + " " + e.Description;
        return "no answer";
    }
}
