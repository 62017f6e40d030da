/* Stand-in für die native Pepper-Bibliothek c:\mfserver\pepper.dll (EFT-Terminal). Nicht der Code
   des Herstellers. Nur die Aufrufe, die das Testprogramm (039) ohne Umweg über PepperAssembly
   macht: Terminal und Version. Es ist kein Terminal angeschlossen: beide melden -1 und leere Texte. */
int eftGetTerminal(unsigned short payTermType, char *szTerminal, char *szVersion)
{
    szTerminal[0] = 0;
    szVersion[0] = 0;
    return -1;
}

int eftVersion(char *szVersion)
{
    szVersion[0] = 0;
    return -1;
}
