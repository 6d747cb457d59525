// Stand-in for WebCamLib (web camera capture). The Enterprise card and cardholder screens (017) name the
// namespace; their camera buttons' handlers are not in the tree yet. No camera is attached on this
// machine, so the list of cameras is empty and a screen that asks for one finds none.
namespace WebCamLib
{
    public static class DeviceManager
    {
        /// <summary>The names of the attached cameras.</summary>
        public static string[] GetAllDevices()
        {
            return new string[0];
        }
    }
}
