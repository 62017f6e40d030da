// Stand-in for the Microtronic M-Protocol reader library (MProtocol.Mpr/Mpu); not the maker's code.
// No reader is attached here: Init finds no device and every reader call answers with an error code.
// Mpu's field helpers do their plain byte work.
using System;

namespace MProtocol
{
    public class Mpr
    {
        /// <summary>Fehlercode "kein Gerät".</summary>
        public const uint KeinGeraet = 0x0101;

        private static byte[] accs = new byte[8];

        public static uint PutAccs(string name, byte[] acc) { Array.Copy(acc, accs, Math.Min(acc.Length, accs.Length)); return 0; }

        public static uint GetAccs(string name, byte[] acc) { Array.Copy(accs, acc, Math.Min(acc.Length, accs.Length)); return 0; }

        public static uint Init(string port) { return 0; }

        public static void DllVers(out uint dev, out uint proto, out uint rel, out string name) { dev = 0; proto = 0; rel = 0; name = "MProtocol (Stand-in)"; }

        public static uint GetName(uint index, out string name) { name = string.Empty; return KeinGeraet; }

        public uint Open(uint dev, byte[] acc) { return KeinGeraet; }

        public uint Close() { return 0; }

        public uint AppVers(out uint proto, out uint rel, out uint reltm, out string name) { proto = 0; rel = 0; reltm = 0; name = string.Empty; return KeinGeraet; }

        public uint ReaderState(uint state) { return KeinGeraet; }

        public uint Display(uint line, uint col, string text) { return KeinGeraet; }

        public uint DoPoll(byte a, byte b, byte c, out byte stat, out byte prio, out uint snr, out uint type) { stat = 0; prio = 0; snr = 0; type = 0; return KeinGeraet; }

        public uint ReadBlock(uint block, byte[] data, out byte b1, out byte b2) { b1 = 0; b2 = 0; return KeinGeraet; }

        public uint WriteBlock(uint block, byte[] data, byte mask, out byte b1, out byte b2) { b1 = 0; b2 = 0; return KeinGeraet; }

        public uint GetBlockAttr(uint block, out byte b0, out byte b3, out byte b1, out byte b2, out ushort i1, out ushort i2) { b0 = b1 = b2 = b3 = 0; i1 = i2 = 0; return KeinGeraet; }
    }

    /// <summary>Felder in Blöcken: len Bytes ab pos, niederwertiges Byte zuerst.</summary>
    public static class Mpu
    {
        public static ulong GetField(byte[] data, int pos, int len)
        {
            ulong v = 0;
            for (int i = len - 1; i >= 0; i--) v = (v << 8) | data[pos + i];
            return v;
        }

        public static void SetField(byte[] data, int pos, int len, ulong value)
        {
            for (int i = 0; i < len; i++) { data[pos + i] = (byte)value; value >>= 8; }
        }

        public static uint Mask(int pos, int len)
        {
            uint m = 0;
            for (int i = pos; i < pos + len; i++) m |= 1u << i;
            return m;
        }
    }
}
