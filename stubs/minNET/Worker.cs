// Stand-in for the min.NET library's Worker: a thread body that calls the started object's OnThread()
// over and over until RequestStop is called (the object's OnThread does its own waiting).
using System.Reflection;
using System.Threading;

namespace min.NET
{
    public class Worker
    {
        private volatile bool _stop;

        public void DoWork(object owner)
        {
            MethodInfo onThread = owner.GetType().GetMethod("OnThread", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            while (!_stop)
                onThread.Invoke(owner, null);
        }

        public void RequestStop()
        {
            _stop = true;
        }
    }
}
