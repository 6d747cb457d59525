namespace Jalrevio.Forms.Plan
{
  /// <summary>Window message numbers the plan area handles in WndProc.</summary>
  internal static class Win32
  {
    internal enum Messages
    {
      WM_KEYDOWN = 0x0100,
      WM_RBUTTONUP = 0x0205
    }
  }
}
