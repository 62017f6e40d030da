/*
 * Computes a standard CRC-32 over a file's bytes. It streams the file in 4096-byte chunks through
 * a 256-entry lookup table, which is built once when the type loads, and returns the result as
 * eight uppercase hex digits.
 */
using System;
using System.IO;

namespace CSharpServer
{
    /// <summary>
    /// CRC-32 (Polynom 0xEDB88320) über den Inhalt einer Datei
    /// </summary>
    public static class CRC32
    {
        private static readonly uint[] tabelle = TabelleBerechnen();

        private static uint[] TabelleBerechnen()
        {
            uint[] t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                t[i] = c;
            }
            return t;
        }

        /// <summary>
        /// Gibt die Prüfsumme der Datei als 8-stellige Hexzahl zurück
        /// </summary>
        public static string calculateChecksum(string path)
        {
            uint crc = 0xFFFFFFFF;
            using (FileStream fs = File.OpenRead(path))
            {
                byte[] buffer = new byte[4096];
                int n;
                while ((n = fs.Read(buffer, 0, buffer.Length)) > 0)
                    for (int i = 0; i < n; i++)
                        crc = tabelle[(crc ^ buffer[i]) & 0xFF] ^ (crc >> 8);
            }
            // The final XOR inverts the preset. An empty file therefore gives 00000000, and a file
            // holding the text 123456789 gives CBF43926.
            return (crc ^ 0xFFFFFFFF).ToString("X8");
        }
    }
}
