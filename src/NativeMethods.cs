/*
 * Declares P/Invoke bindings into user32.dll for releasing mouse capture and sending a message to
 * a window handle.
 */
using System.Runtime.InteropServices;

namespace SelsaRix;

internal static class NativeMethods
{
    [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    internal static extern bool ReleaseCapture();

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    internal static extern nint SendMessage(nint hWnd, int message, nint wParam, nint lParam);
}
