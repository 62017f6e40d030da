using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pelrivex.Kasse.Display
{
  public class Win32
  {
    public const Int32 GWL_STYLE = -16;
    public const Int32 WS_VSCROLL = 0x00200000;
    public const Int32 WS_HSCROLL = 0x100000;

    [DllImport("user32.dll", EntryPoint = "GetWindowLong", SetLastError=true)]
    public static extern Int32 GetWindowLong(IntPtr hWnd, Int32 nIndex);
  }
}
