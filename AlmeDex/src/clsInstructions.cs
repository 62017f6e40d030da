/*
 * Defines the text of named instruction commands as public string constants, and nothing in the
 * class reads or compares these values. Most values start with SHOW-, REFRESH-, SETFOCUS-, DEL-,
 * MBOX- or PRINT- followed by a box or item name. Several boxes get a set of SHOW, REFRESH,
 * SETFOCUS, DEL or RETOURDAT values. Many values differ from their field names, so the string
 * value, not the field name, is the text that is passed on.
 */
namespace AlmeDex
{
    /// <summary>
    /// Each field is const, so its value is copied into every assembly compiled against it and
    /// changing a value means rebuilding those assemblies. The compiler checks neither that values
    /// are unique nor how they are spelled.
    /// </summary>
    public static class clsInstructions
    {
        public const string SHOWDBOXTISCHUEB = "SHOW-DBOXTISCHUEB";
        public const string REFRESHBONSTATUS = "REFRESH-BONSTATUS";
        public const string SHOWDBOXMESSAGESENDEN = "SHOW-DBOXMESSAGESENDEN";
        /// <summary>
        /// Unlike the hyphenated values around it, this value is one word equal to the field name,
        /// as are LEERZ, FILESPERRE, KEINEDATEI and the RETOURDAT values.
        /// </summary>
        public const string SETKASSATOFIRSTWINDOW = "SETKASSATOFIRSTWINDOW";
        /// <summary>
        /// The field name drops the SHOW prefix its value carries. This value,
        /// UEBERSPRINGEN-DBOXCODE, SETFOCUS-DBOXCODE and DEL-DBOXCODE are the actions on the same
        /// box.
        /// </summary>
        public const string DBOXCODE = "SHOW-DBOXCODE";
        public const string UEBERSPRINGENDBOXCODE = "UEBERSPRINGEN-DBOXCODE";
        public const string SETFOCUSDBOXCODE = "SETFOCUS-DBOXCODE";
        public const string TESTGALVONIAEXE = "TESTGALVONIAEXE";
        /// <summary>
        /// The value is only INIT, which is also the leading text of INIT-DORRAVO and INIT-FORMS,
        /// so a prefix test for INIT would also accept those two startup steps.
        /// </summary>
        public const string INITIALIZE = "INIT";
        public const string DELDBOXCODE = "DEL-DBOXCODE";
        public const string SHOWDBOXCHEF = "SHOW-DBOXCHEF";
        public const string SHOWDBOXKEDISP = "SHOW-DBOXKEDISP";
        /// <summary>
        /// SHOW-DBOXZLDISP is the leading text of this value, so the two differ only by the
        /// trailing STRING.
        /// </summary>
        public const string SHOWDBOXZLDISP = "SHOW-DBOXZLDISP";
        public const string SHOWDBOXZLDISPSTRING = "SHOW-DBOXZLDISPSTRING";
        public const string SHOWDBOXGADISP = "SHOW-DBOXGADISP";
        public const string DELMASKE = "DEL-MASKE";
        /// <summary>
        /// MBOX-O-W-OHNECR is MBOX-O-W with one more segment. The twelve values below form a grid
        /// of three middle segments (O, YN, RC) by four final letters (W, I, Q, C), so MBOX-YN-Q is
        /// the YN row with final letter Q.
        /// </summary>
        public const string MBOXOWOCR = "MBOX-O-W-OHNECR";
        public const string MBOXOW = "MBOX-O-W";
        public const string MBOXOI = "MBOX-O-I";
        public const string MBOXOQ = "MBOX-O-Q";
        public const string MBOXOC = "MBOX-O-C";
        public const string MBOXYNW = "MBOX-YN-W";
        public const string MBOXYNI = "MBOX-YN-I";
        public const string MBOXYNQ = "MBOX-YN-Q";
        public const string MBOXYNC = "MBOX-YN-C";
        public const string MBOXRCW = "MBOX-RC-W";
        public const string MBOXRCI = "MBOX-RC-I";
        public const string MBOXRCQ = "MBOX-RC-Q";
        public const string MBOXRCC = "MBOX-RC-C";
        public const string SHOWDBOXDIV = "SHOW-DBOXDIV";
        public const string DELDBOXDIV = "DEL-DBOXDIV";
        public const string LEERZ = "LEERZ";
        public const string REFRESHKENAME = "REFRESH-KENAME";
        public const string SHOWDBOXTISCHPLAN = "SHOW-DBOXTISCHPLAN";
        /// <summary>
        /// UNSHOW- is used by no other value here and pairs only with SHOW-DBOXTISCHPLAN above.
        /// </summary>
        public const string UNSHOWDBOXTISCHPLAN = "UNSHOW-DBOXTISCHPLAN";
        public const string TISCHUEBERSPRINGEN = "TISCHUEBERSPRINGEN";
        public const string REFRESHGANAME = "REFRESH-GANAME";
        public const string REFRESHNAME = "REFRESH-NAME";
        /// <summary>
        /// Like SHOWREDISP below, the field name leaves out the DBOX part that its value contains.
        /// </summary>
        public const string SHOWORDISP = "SHOW-DBOXORDISP";
        public const string SHOWDBOX3BUTTONS = "SHOW-DBOX3BUTTONS";
        public const string SHOWREDISP = "SHOW-DBOXREDISP";
        public const string REFRESHREDISP = "REFRESH-DBOXREDISP";
        /// <summary>
        /// RETOURDATREDISP has no hyphen and completes a trio with SHOW-DBOXREDISP and
        /// REFRESH-DBOXREDISP. The same SHOW, REFRESH and RETOURDAT pattern recurs for WEDISPR and
        /// GAUMSATZDISP further down.
        /// </summary>
        public const string RETOURDATREDISP = "RETOURDATREDISP";
        public const string SHOWDBOXBONIEREN = "SHOW-DBOXBONIEREN";
        public const string SHOWDBOXMESSAGEEMPFANGEN = "SHOW-DBOXMESSAGEEMPFANGEN";
        /// <summary>
        /// REFRESH-TISCH is also the leading text of the SOFORT, PGUP and PGDN values below, so a
        /// prefix test would match all four and only an exact comparison keeps them apart.
        /// </summary>
        public const string REFRESHTISCH = "REFRESH-TISCH";
        public const string REFRESHTISCHSOFORT = "REFRESH-TISCH-SOFORT";
        public const string REFRESHARV = "REFRESH-ARV";
        public const string REFRESHARE = "REFRESH-ARE";
        public const string REFRESHSUTISCH = "REFRESH-SUTISCH";
        public const string REFRESHTISCHPGUP = "REFRESH-TISCH-PGUP";
        /// <summary>
        /// The field is spelled PGDDN while its value ends in PGDN, matching the PGUP value above.
        /// </summary>
        public const string REFRESHTISCHPGDDN = "REFRESH-TISCH-PGDN";
        public const string SHOWDBOXREDRUCK = "SHOW-DBOXREDRUCK";
        public const string SHOWDBOXRETRZI = "SHOW-DBOXRETRZI";
        public const string REFRESHGANAMEZI = "REFRESH-GANAMEZI";
        public const string SHOWDBOXTISCHFUNKTIONEN = "SHOW-DBOXTISCHFUNKTIONEN";
        public const string SETFOCUSDBOXTISCHFUNKTIONEN = "SETFOCUS-DBOXTISCHFUNKTIONEN";
        public const string SHOWDBOXSPLITT = "SHOW-DBOXSPLITT";
        public const string REFRESHSPLITT1 = "REFRESH-SPLITT1";
        /// <summary>
        /// The two lists SPLITT1 and SPLITT2 each get an UPDATE-, INSERT- and DELETE- item value,
        /// six in all, while only SPLITT1 has a REFRESH value.
        /// </summary>
        public const string UPDATELISTITEMSPLITT1 = "UPDATE-LISTITEMSPLITT1";
        public const string UPDATELISTITEMSPLITT2 = "UPDATE-LISTITEMSPLITT2";
        public const string INSERTLISTITEMSPLITT1 = "INSERT-LISTITEMSPLITT1";
        public const string INSERTLISTITEMSPLITT2 = "INSERT-LISTITEMSPLITT2";
        public const string DELETELISTITEMSPLITT1 = "DELETE-LISTITEMSPLITT1";
        public const string DELETELISTITEMSPLITT2 = "DELETE-LISTITEMSPLITT2";
        public const string SHOWDBOXTISCHUMBUCHEN = "SHOW-DBOXTISCHUMBUCHEN";
        public const string SHOWDBOXPREIS = "SHOW-DBOXPREIS";
        public const string SHOWDBOXARTEXT = "SHOW-DBOXARTEXT";
        public const string SHOWDBOXBEILAGENGRUPPE = "SHOW-DBOXBEILAGENGRUPPE";
        public const string SHOWDBOXFWBETRAG = "SHOW-DBOXFWBETRAG";
        public const string FILESPERRE = "FILESPERRE";
        public const string KEINEDATEI = "KEINEDATEI";
        /// <summary>
        /// The value PRINT-OMG shares only the PRINT- part with the field name.
        /// </summary>
        public const string PRINTRECHNUNG = "PRINT-OMG";
        public const string SHOWDBOXSIGN = "SHOW-DBOXSIGN";
        /// <summary>
        /// The value ends in KIDISP, not in the INTERNEKONTEN of the field name.
        /// </summary>
        public const string SHOWDBOXINTERNEKONTEN = "SHOW-DBOXKIDISP";
        /// <summary>
        /// Together with SHOW-DBOXDIV and DEL-DBOXDIV above, this gives the DIV box a SHOW, DEL and
        /// REFRESH value.
        /// </summary>
        public const string REFRESHDBOXDIV = "REFRESH-DBOXDIV";
        public const string SHOWDBOXADRESSEREDISP = "SHOW-DBOXADRESSEREDISP";
        public const string SHOWDBOXADRESSEREDRUCK = "SHOW-DBOXADRESSEREDRUCK";
        public const string SHOWREPORT = "SHOW-REPORT";
        /// <summary>
        /// SHOW-REPORT is the leading text of this value, so the two differ only by the trailing
        /// MB.
        /// </summary>
        public const string SHOWREPORTMB = "SHOW-REPORTMB";
        public const string REFRESHGAKURZ = "REFRESH-GAKURZ";
        public const string REFRESHDBOXADRESSEREDISP = "REFRESH-DBOXADRESSEREDISP";
        public const string SETFOCUSDBOXADRESSEREDISP = "SETFOCUS-DBOXADRESSEREDISP";
        public const string SETFOCUSDBOXADRESSEREDRUCK = "SETFOCUS-DBOXADRESSEREDRUCK";
        public const string SHOWDBOXZDAT = "SHOW-DBOXZDAT";
        public const string SHOWDBOXBUDISP = "SHOW-DBOXBUDISP";
        public const string SHOWDBOXRETR = "SHOW-DBOXRETR";
        /// <summary>
        /// The value spells LAGDISP, with a G that the field name lacks.
        /// </summary>
        public const string SHOWDBOXLADISP = "SHOW-DBOXLAGDISP";
        public const string SHOWDBOXLAGERUMBUCHEN = "SHOW-DBOXLAGERUMBUCHEN";
        public const string SETFOCUSDBOXBONIEREN = "SETFOCUS-DBOXBONIEREN";
        public const string SHOWDBOXRABATT = "SHOW-DBOXRABATT";
        /// <summary>
        /// REFRESH-ARBUTTONS is also the leading text of REFRESH-ARBUTTONS-NURKU, held by
        /// REFRESHARBUTTONS further down.
        /// </summary>
        public const string REFRESHARBUTTONSPREISE = "REFRESH-ARBUTTONS-PREISE";
        public const string SHOWDBOXPGM = "SHOW-DBOXPGM";
        /// <summary>
        /// SHOW-DBOXWAAGE, declared next, is the leading text of this value.
        /// </summary>
        public const string SHOWDBOXWAAGESTATUS = "SHOW-DBOXWAAGESTATUS";
        public const string SHOWDBOXWAAGE = "SHOW-DBOXWAAGE";
        public const string WAAGEGELESEN = "WAAGE-GELESEN";
        public const string SHOWDBOXZAEHLERSTAND = "SHOW-DBOXZAEHLERSTAND";
        public const string SHOWDBOXISTBESTAND = "SHOW-DBOXISTBESTAND";
        public const string SHOWDBOXANZAHLUNG = "SHOW-DBOXANZAHLUNG";
        public const string SHOWDBOXZADISP = "SHOW-DBOXZADISP";
        public const string SHOWDBOXPRODUKTINFO = "SHOW-DBOXPRODUKTINFO";
        public const string SHOWDBOXRECHNUNGTEILEN = "SHOW-DBOXRECHNUNGTEILEN";
        public const string SHOWDBOXLOEDATUM = "SHOW-DBOXLOEDATUM";
        public const string SHOWDBOXTIREKORR = "SHOW-DBOXTIREKORR";
        public const string SHOWDBOXZWRE = "SHOW-DBOXZWRE";
        public const string SHOWDBOXAENDERUNG = "SHOW-DBOXAENDERUNG";
        public const string SHOWDBOXMENGESPLITTEN = "SHOW-DBOXMENGESPLITTEN";
        public const string SHOWDBOXWEDISPR = "SHOW-DBOXWEDISPR";
        public const string REFRESHDBOXWEDISPR = "REFRESH-DBOXWEDISPR";
        public const string RETOURDATWEDISPR = "RETOURDATWEDISPR";
        public const string SHOWDBOXARDISP = "SHOW-DBOXARDISP";
        public const string REFRESHZLGZART = "REFRESH-ZLGZART";
        public const string REFRESHZLGWAE = "REFRESH-ZLGWAE";
        public const string DELDBOXZLG = "DEL-DBOXZLG";
        public const string SHOWDBOXZLG = "SHOW-DBOXZLG";
        public const string SHOWDBOXANZAHLGUTSCHEINE = "SHOW-DBOXANZAHLGUTSCHEINE";
        public const string SHOWDBOXANZAHLGAESTE = "SHOW-DBOXANZAHLGAESTE";
        public const string SHOWDBOXRECHNUNGSDATUM = "SHOW-DBOXRECHNUNGSDATUM";
        public const string SHOWDBOXDATUMVONBIS = "SHOW-DBOXDATUMVONBIS";
        public const string SHOWDBOXADRESSEREDRUCKGADISP = "SHOW-DBOXADRESSEREDRUCK-GADISP";
        public const string SHOWDBOXADRESSEREDRUCKGADISPSA = "SHOW-DBOXADRESSEREDRUCK-GADISPSA";
        /// <summary>
        /// The field names say GSVERKAUF while the values say ADR-GSVKINCERT. The GADISP and
        /// GADISPSA variants extend the plain SHOW-DBOXADR-GSVKINCERT value, as the ADRESSEREDRUCK
        /// values above extend theirs.
        /// </summary>
        public const string SHOWDBOXGSVERKAUFGADISP = "SHOW-DBOXADR-GSVKINCERT-GADISP";
        public const string SHOWDBOXGSVERKAUFGADISPSA = "SHOW-DBOXADR-GSVKINCERT-GADISPSA";
        public const string SHOWDBOXGSVERKAUF = "SHOW-DBOXADR-GSVKINCERT";
        public const string SETFOCUSDBOXADRESSEGSVK = "SETFOCUS-DBOXADR-GSVKINCERT";
        /// <summary>
        /// In this X3000 group the two GADISP values contain GSVKXINTERN, while the plain SHOW and
        /// SETFOCUS values contain GSVKINTERN, so the four do not share one stem.
        /// </summary>
        public const string SHOWDBOXGSVERKAUFGADISPX3000 = "SHOW-DBOXADR-GSVKXINTERN-GADISP";
        public const string SHOWDBOXGSVERKAUFGADISPSAX3000 = "SHOW-DBOXADR-GSVKXINTERN-GADISPSA";
        public const string SHOWDBOXGSVERKAUFX3000 = "SHOW-DBOXADR-GSVKINTERN";
        public const string SETFOCUSDBOXADRESSEGSVKX3000 = "SETFOCUS-DBOXADR-GSVKINTERN";
        public const string SHOWDBOXHKS = "SHOW-DBOXHKS";
        public const string SHOWDBOXREADCHIP = "SHOW-DBOXREADCHIP";
        /// <summary>
        /// The value reads CHIPWERTAENDERN, which differs from the field name.
        /// </summary>
        public const string CHIPABBUCHEN = "CHIPWERTAENDERN";
        public const string SHOWDBOXCHIPVERWALTUNG = "SHOW-DBOXCHIPVERWALTUNG";
        public const string SHOWDBOXCHIPAUFWERTEN = "SHOW-DBOXCHIPAUFWERTEN";
        public const string SHOWDBOXKIEWVERWALTUNG = "SHOW-DBOXKIEWVERWALTUNG";
        public const string SHOWDBOXMBDISP = "SHOW-DBOXMBDISP";
        public const string SETFOCUSDBOXMDISP = "SETFOCUS-DBOXMDISP";
        /// <summary>
        /// The nine PRINT-DS values differ only in their final digit, 1 through 9.
        /// </summary>
        public const string PRINTDS1 = "PRINT-DS1";
        public const string PRINTDS2 = "PRINT-DS2";
        public const string PRINTDS3 = "PRINT-DS3";
        public const string PRINTDS4 = "PRINT-DS4";
        public const string PRINTDS5 = "PRINT-DS5";
        public const string PRINTDS6 = "PRINT-DS6";
        public const string PRINTDS7 = "PRINT-DS7";
        public const string PRINTDS8 = "PRINT-DS8";
        public const string PRINTDS9 = "PRINT-DS9";
        public const string SHOWDBOXFAX = "SHOW-DBOXFAX";
        public const string SHOWDBOXGAESTEKARTEI = "SHOW-DBOXGAESTEKARTEI";
        public const string SHOWDBOXARTIKELVK = "SHOW-DBOXARTIKELVK";
        public const string SHOWDBOXARTIKELEK = "SHOW-DBOXARTIKELEK";
        /// <summary>
        /// SHOW-DBOXCCTRX is the leading text of the two values after it.
        /// </summary>
        public const string SHOWDBOXCCTRX = "SHOW-DBOXCCTRX";
        public const string SHOWDBOXCCTRXOK = "SHOW-DBOXCCTRXOK";
        public const string SHOWDBOXCCTRXREFNBRIN = "SHOW-DBOXCCTRXREFNBRIN";
        public const string SHOWDBOXCCTERMINALJOURNAL = "SHOW-DBOXCCTERMINALJOURNAL";
        public const string DELDBOXBONIEREN = "DEL-DBOXBONIEREN";
        public const string SHOWDBOXSPLASHSCREEN = "SHOW-DBOXSPLASHSCREEN";
        /// <summary>
        /// SHOWTEXT- appears only here and pairs with SHOW-DBOXSPLASHSCREEN on the line before.
        /// </summary>
        public const string SHOWTEXTDBOXSPLASHSCREEN = "SHOWTEXT-DBOXSPLASHSCREEN";
        /// <summary>
        /// These startup steps (INIT-DORRAVO, OPEN-PSQL, OPEN-BTRIEVE, INIT-FORMS, START-PROG) are
        /// separate commands. Any ordering between them is enforced by the code that sends them,
        /// not here.
        /// </summary>
        public const string INITDORRAVO = "INIT-DORRAVO";
        public const string OPENPSQL = "OPEN-PSQL";
        public const string OPENBTRIEVE = "OPEN-BTRIEVE";
        public const string INITFORMS = "INIT-FORMS";
        public const string SHOWDBOXHAUPTMASKE = "SHOW-DBOXHAUPTMASKE";
        public const string SHOWDBOXLIZENZ = "SHOW-DBOXLIZENZ";
        public const string SHOWDBOXLIZENZ2 = "SHOW-DBOXLIZENZ2";
        public const string SHOWDBOXPASSWORT = "SHOW-DBOXPASSWORT";
        public const string SHOWDBOXINFO = "SHOW-DBOXINFO";
        public const string ENABLEPROG = "ENABLE-PROG";
        /// <summary>
        /// START-PROG is the last startup step named in the INIT-DORRAVO summary, and ENABLE-PROG
        /// beside it is not among those steps.
        /// </summary>
        public const string STARTPROG = "START-PROG";
        public const string CCBELEGSTART = "CCBELEGSTART";
        public const string CCBELEGENDE = "CCBELEGENDE";
        public const string REFRESHZAKURZ = "REFRESH-ZAKURZ";
        public const string REFRESHARBUTTONS = "REFRESH-ARBUTTONS-NURKU";
        /// <summary>
        /// The value puts MENGE before STORNO, the reverse of the field name.
        /// </summary>
        public const string SHOWDBOXSTORNOMENGE = "SHOW-DBOXMENGESTORNO";
        public const string SHOWDBOXRESERVIERUNG = "SHOW-DBOXRESERVIERUNG";
        public const string SHOWDBOXRESINFO = "SHOW-DBOXRESSOFORT";
        public const string SHOWDBOXGUTSCHEINNUMMER = "SHOW-DBOXGUTSCHEINNUMMER";
        public const string SHOWDBOXKUNDENNUMMER = "SHOW-DBOXKUNDENNUMMER";
        public const string SHOWDBOXCARDCHARGEID = "SHOW-DBOXCARDCHARGEID";
        public const string SHOWDBOXLAGERBESTAND = "SHOW-DBOXLAGERBESTAND";
        public const string SHOWDBOXLADEMITZWANG = "SHOW-DBOXLADE-MITZWANG";
        public const string SHOWDBOXLADEOHNEZWANG = "SHOW-DBOXLADE-OHNEZWANG";
        /// <summary>
        /// Completes a trio with the MITZWANG and OHNEZWANG values above, both of which start with
        /// SHOW-DBOXLADE.
        /// </summary>
        public const string DELDBOXLADE = "DEL-DBOXLADE";
        /// <summary>
        /// READAR2, the next value, is the leading text of this one.
        /// </summary>
        public const string READAR2ON = "READAR2-ON";
        public const string READAR2 = "READAR2";
        public const string SHOWDBOXLIVEMONITOR = "SHOW-DBOXLIVEMONITOR";
        public const string SHOWDBOXGANG = "SHOW-DBOXGANG";
        public const string REFRESHBDBUTTONS = "REFRESH-BDBUTTONS";
        public const string SHOWDBOXGAUMSATZ = "SHOW-DBOXGAUMSATZDISP";
        public const string REFRESHGAUMSATZ = "REFRESH-DBOXGAUMSATZDISP";
        /// <summary>
        /// Pairs with SHOW-DBOXGAUMSATZDISP and REFRESH-DBOXGAUMSATZDISP, and the field
        /// SHOWDBOXGAUMSATZ omits the DISP that both of those values end with.
        /// </summary>
        public const string RETOURDATGAUMSATZDISP = "RETOURDATGAUMSATZDISP";
        public const string SHOWDBOXPLZ = "SHOW-DBOXPLZ";
        public const string SHOWDBOXSTORNOGRUND = "SHOW-DBOXSTORNOGRUND";
        public const string SHOWDBOXALTER = "SHOW-DBOXALTER";
    }
}
