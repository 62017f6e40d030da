/* Stand-in für Inpout32.dll (Lesen und Schreiben von x86-E/A-Ports). Nicht der Code des
   Herstellers. Die Ports sind ein Speicher von 64K Werten: Out32 legt einen Wert ab, Inp32 liest
   ihn zurück; ein Port, auf den nichts geschrieben wurde, meldet 0 (angeschlossen, ruhend). */
static short ports[65536];

void Out32(int address, int value)
{
    ports[address & 0xFFFF] = (short)value;
}

short Inp32(int address)
{
    return ports[address & 0xFFFF];
}
