/*
 * Declares P/Invoke entry points into user32 for finding a top-level window and reading its title
 * text.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeDex.Forms
{
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static class UnsafeNativeMethods
    {
        /// <summary>
        /// Returns the number of characters copied, or zero on failure, and SetLastError lets
        /// Marshal.GetLastWin32Error report the cause.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern int GetWindowText
        (
            IntPtr hWnd,
            [Out] StringBuilder lpString,
            int nMaxCount
        );

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern IntPtr FindWindow
        (
            string lpClassName,
            string lpWindowName
        );
    }
}
