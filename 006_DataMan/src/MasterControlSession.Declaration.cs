using System.Collections.Concurrent;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;
using min.NET;
using DataMan.Enumerations;
using DataMan.Network;
using DataMan.Structs;

namespace DataMan {
	//class for master server
	internal sealed partial class MasterControlSession : ControlSession {
	}
}
