// Stand-in for the Microtronic M-Protocol reader library (MProtocol.Mpr/Mpu); not the maker's code.
// One reader at the port that Init is given, with no chip on it until a test lays one on
// (ChipAuflegen). Polling shows the chip's serial number; block 0xC002 (authentication) holds the
// user number in bytes 5-7, block 1 (vend block) the value in bytes 0-2, the price list in byte 3
// and the company in bytes 4-5 (layout inferred from the reader class that reads it).
// Mpu's field helpers do their plain byte work.
using System;

namespace MProtocol
{
    public class Mpr
    {
        /// <summary>Fehlercode "kein Gerät".</summary>
        public const uint KeinGeraet = 0x0101;

        /// <summary>Fehlercode "kein Chip im Feld".</summary>
        public const uint KeinChip = 0x0201;

        private static byte[] accs = new byte[8];
        private static string port = string.Empty;
        private static uint chipSnr;
        private static byte[] authBlock = new byte[8];
        private static byte[] vendBlock = new byte[8];

        /// <summary>Legt einen Chip auf den Leser (nur Tests); snr 0 nimmt ihn wieder weg.</summary>
        public static void ChipAuflegen(uint snr, uint benutzer, uint wert, byte preisliste)
        {
            chipSnr = snr;
            authBlock = new byte[8];
            vendBlock = new byte[8];
            Mpu.SetField(authBlock, 5, 3, benutzer);
            Mpu.SetField(vendBlock, 0, 3, wert);
            vendBlock[3] = preisliste;
        }

        /// <summary>Der Wert auf dem aufgelegten Chip (Block 1, Bytes 0-2).</summary>
        public static uint ChipWert
        {
            get { return (uint)Mpu.GetField(vendBlock, 0, 3); }
        }

        public static uint PutAccs(string name, byte[] acc) { Array.Copy(acc, accs, Math.Min(acc.Length, accs.Length)); return 0; }

        public static uint GetAccs(string name, byte[] acc) { Array.Copy(accs, acc, Math.Min(acc.Length, accs.Length)); return 0; }

        /// <summary>Ein Leser an der angegebenen Schnittstelle.</summary>
        public static uint Init(string com) { port = com; return 1; }

        public static void DllVers(out uint dev, out uint proto, out uint rel, out string name) { dev = 1; proto = 0; rel = 0; name = "MProtocol (Stand-in)"; }

        public static uint GetName(uint index, out string name) { name = index == 0 ? "Reader " + port : string.Empty; return index == 0 ? 0 : KeinGeraet; }

        public uint Open(uint dev, byte[] acc) { return dev == 0 ? 0 : KeinGeraet; }

        public uint Close() { return 0; }

        public uint AppVers(out uint proto, out uint rel, out uint reltm, out string name) { proto = 1; rel = 0; reltm = 0; name = "Reader " + port; return 0; }

        public uint ReaderState(uint state) { return 0; }

        public uint Display(uint line, uint col, string text) { return 0; }

        /// <summary>Status 0x07 (Chip da, geöffnet, Abbild gelesen), wenn ein Chip aufliegt.</summary>
        public uint DoPoll(byte a, byte b, byte c, out byte stat, out byte prio, out uint snr, out uint type)
        {
            stat = chipSnr != 0 ? (byte)0x07 : (byte)0;
            prio = 0;
            snr = chipSnr;
            type = 0;
            return 0;
        }

        public uint ReadBlock(uint block, byte[] data, out byte b1, out byte b2)
        {
            b1 = 0;
            b2 = 0;
            if (chipSnr == 0) return KeinChip;
            Array.Copy(block == 1 ? vendBlock : authBlock, data, 8);
            return 0;
        }

        /// <summary>Schreibt die Bytes, deren Bit in mask gesetzt ist.</summary>
        public uint WriteBlock(uint block, byte[] data, byte mask, out byte b1, out byte b2)
        {
            b1 = 0;
            b2 = 0;
            if (chipSnr == 0 || block != 1) return KeinChip;
            for (int i = 0; i < 8; i++)
                if ((mask & (1 << i)) != 0) vendBlock[i] = data[i];
            return 0;
        }

        /// <summary>Block 1 ist ein Verkaufsblock (Typ 1) mit Schreib- und Lesezugriff.</summary>
        public uint GetBlockAttr(uint block, out byte b0, out byte b3, out byte b1, out byte b2, out ushort i1, out ushort i2)
        {
            b0 = 1;
            b1 = 1;
            b2 = 0xFF;
            b3 = 0;
            i1 = i2 = 0;
            return chipSnr == 0 ? KeinChip : 0;
        }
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
