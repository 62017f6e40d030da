/*
 * Binds static methods to native Inpout32 exports for reading and writing hardware I/O ports.
 */
using System;
using System.Runtime.InteropServices;

namespace Telvevex
{
    public class clsPortControl
    {
        #region DLL-Funktionen
        [DllImport("Inpout32.dll", EntryPoint = "Inp32")]
        public static extern Int16 Inp32(Int32 address);

        /// <summary>
        /// Exposed as Output, though the native export is Out32.
        /// </summary>
        [DllImport("Inpout32.dll", EntryPoint = "Out32")]
        public static extern void Output(Int32 adress, Int32 value);
        #endregion
    }
}
