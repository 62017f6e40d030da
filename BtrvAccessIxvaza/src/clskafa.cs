/*
 * Turns one BtLib.Record, cast to a Hashtable and looked up by field name, into string fields of a
 * clskafa object. The two-argument constructor walks the nested kafasqlKeys enum in a fixed order.
 * It turns each member into its key through GetEnName and stores each value's ToString text in a
 * plain private field. On the first exception it records what happened in _error and _errortext.
 * The one-argument constructor fills only the underscore fields behind Faname, Falizenznr12 and
 * Faort, and GetFieldValue reads one key from any record on demand and stores nothing.
 */
using System;
using System.Collections.Generic;

namespace BtrvAccessIxvaza
{
    /// <summary>
    /// Two separate field sets live side by side: underscore fields for the short read and plain
    /// fields for the full read. Neither constructor copies values from one set to the other. An
    /// object built only by the full constructor therefore returns null from all three properties
    /// until a caller assigns them through the setters.
    /// </summary>
    public class clskafa
    {
        /// <summary>
        /// Starts false by default. Only the full constructor changes it: it is cleared at the
        /// start of that constructor and set true in its catch. The short constructor and
        /// GetFieldValue leave it as it is, so it only describes the outcome of the full
        /// constructor.
        /// </summary>
        private Boolean _error;
        /// <summary>
        /// After a failed full read this holds the exception message, the literal text " Stack: "
        /// and the stack trace, all joined into one string. It is empty after a full read that
        /// threw nothing. It is null when only the short constructor ran, since nothing assigns it
        /// there.
        /// </summary>
        private String _errortext;
        /// <summary>
        /// Filled only by the short constructor, either from the record or with the fixed text from
        /// its catch. No property exposes it.
        /// </summary>
        private String _fakey;   //fakey, PRIMARY int (4);
        /// <summary>
        /// _faname, _falizenznr12 and _faort back the three public properties. The short
        /// constructor writes them, and a setter can overwrite them at any time afterwards.
        /// </summary>
        private String _faname;   //faname, primary char (32);
        private String _falizenznr12;   //falizenznr12, primary char (12);
        private String _faort;   //faort, primary char (33);

        /// <summary>
        /// Every field from here on is written only by the two-argument constructor, in the order
        /// of its assignments, and stays null until its own line runs. Each has a same-named
        /// kafasqlKeys member. Adding a field means adding the field, the enum member and an
        /// assignment line; without the assignment the new field stays null.
        /// </summary>
        private String fakey;
        private String faanzuser;
        private String faanzkassen;
        private String falizenznr6;
        private String faablaufdatum;
        private String fademoversion;
        /// <summary>
        /// falizenznr12 and faort below are separate from _falizenznr12 and _faort. A full read
        /// fills these two and never touches the ones the Falizenznr12 and Faort properties return.
        /// </summary>
        private String falizenznr12;
        private String faort;
        private String fastaat;
        private String famodullagerbasis;
        private String famodullagerkontr;
        private String famodullagereinkauf;
        private String famoduletiketten;
        private String famodulmobileinv;
        private String famodulimportlief;
        private String famodulpck;
        private String famodulschank;
        private String famodulsc_anschl;
        private String famodulsc_walla;
        private String famodulsc_noris;
        private String famodulsc_hartek1;
        private String famodulsc_hartekalt;
        private String famodulsc_hartek2;
        private String famodulsc_elresta;
        private String famodulsc_news;
        private String famodulsc_gruber;
        private String famodulsc_e8;
        private String famodulsc_e9;
        private String famodulsc_tbtalt;
        private String famodulsc_tbt;
        private String famodulsc_addimat;
        private String famodulsc_melitta;
        private String famodulsc_din66019;
        private String famodulchip;
        private String famodulchip_anschl;
        private String famodulchip_evis;
        private String famodulchip_dialock;
        private String famodulchip_kaba;
        private String famodulchip_kaufmann;
        private String famodulchip_gantner;
        private String famodulchip_dallmayr;
        private String famodulchip_siemens;
        private String famodulchip_orderc;
        private String famodulcc;
        private String famodulcc_anschl;
        private String famodulcc_kiew;
        private String famodulcc_pepper;
        private String famodulfunk;
        private String famodulfunk_ppc;
        private String famodulfunk_omdonmax;
        private String famodulfunk_omsol;
        private String famodulfunk_anschl;
        private String famodulekarte;
        private String famodulekarte_anschl;
        private String famodulekarte_ipad;
        private String famodulwaage;
        private String famodulwaage_anschl;
        private String famodulwaage_0204;
        private String famodulscanner;
        private String famodulscan_anschl;
        private String famodultischgr;
        private String famodulhotel;
        private String famodulhot_lima;
        private String famodulhot_fidelio;
        private String famodulhot_gastrodat;
        private String famodulhot_aida;
        private String famodulhot_protel;
        private String famodulhot_hotcom;
        private String famodulhot_ads3000;
        private String famodulhot_bap;
        private String famodulhot_elite;
        private String famodulhot_casa;
        private String famodulhot_casaneu;
        private String famodulhot_gms;
        private String famodulhot_hogatex;
        private String famodulhot_anzzi;
        private String famodultires;
        private String famodulkassabuch;
        private String famodulfibu;
        private String famodulfibu_ikra;
        private String famodulfibu_mettler;
        private String famodulfibu_navision;
        private String famodulfibu_winline;
        private String famodulsammelfunkt;
        private String famodulmb;
        private String famodulfilialverw;
        private String famodulimportar;
        private String famodulkdisp;
        private String falager;
        private String faekvk;
        private String fainveintragen;
        private String fabestklmindpruefen;
        private String fabestminuspruefen;
        private String famobileinv;
        private String fawelagerauswahl;
        private String faduplikatfassung;
        private String fapck;
        private String fapckimportar;
        private String fachipsaldeninkartei;
        private String fahotel;
        private String fafidelioverbuchenrg;
        private String faprotelprebenehotel;
        private String fahotelverbuchenki;
        private String fahotelverbuart;
        private String fahotelcheckoutpruef;
        private String fafibu;
        private String fasammelrgart;
        private String fasammelrgvonbisdat;
        private String fasammelraufzi;
        private String fabetriebsverwaltung;
        private String fabetriebsart;
        private String fafilialverwimportla;
        /// <summary>
        /// The ten password fields are ordinary string fields filled from the record like the rest.
        /// The class does not compare, trim or check any of them.
        /// </summary>
        private String fapasswortspezial;
        private String fapasswortchef;
        private String fapasswort2;
        private String fapasswort3;
        private String fapasswort4;
        private String fapasswort5;
        private String fapasswort6;
        private String fapasswort7;
        private String fapasswort8;
        private String fapasswort9;
        /// <summary>
        /// The nine fields ending in prebene and the nine ending in prozvonpreis1 use the same
        /// two-letter prefixes in the same order: bs, pe, ev, ku, ai, br, sc, vw and fa. The
        /// constructor reads both groups in that order, one group after the other.
        /// </summary>
        private String fabsprebene;
        private String fapeprebene;
        private String faevprebene;
        private String fakuprebene;
        private String faaiprebene;
        private String fabrprebene;
        private String fascprebene;
        private String favwprebene;
        private String fafaprebene;
        private String fabsprozvonpreis1;
        private String fapeprozvonpreis1;
        private String faevprozvonpreis1;
        private String fakuprozvonpreis1;
        private String faaiprozvonpreis1;
        private String fabrprozvonpreis1;
        private String fascprozvonpreis1;
        private String favwprozvonpreis1;
        private String fafaprozvonpreis1;
        private String fagasort;
        private String faarsort;
        private String fajederaufjedentisch;
        private String fatinrv;
        private String fatinrb;
        private String farefreshtischart;
        private String faposregetr;
        private String faposzwregetr;
        private String faduplikatabbetrag;
        private String fatischueb;
        private String faumsatzueb;
        private String faersterstischkartei;
        private String faerstertischname;
        private String fapreis1verw;
        private String faswitchmwebene;
        private String fatibarformular;
        private String fakiformular;
        private String fazeitstartarnr;
        private String fazeitendearnr;
        private String faomletztearaenddate;
        private String faomletztearaendtime;
        private String faomletztegaaenddate;
        private String faomletztegaaendtime;
        private String faomletztebdaenddate;
        private String faomletztebdaendtime;
        private String fabonierlimit;
        private String fabonlimhinwabbetr;
        private String fabonlimsperreabbetr;
        private String fabonlimarnr;
        private String fabonlimtinr;
        private String fabonlimzakurz;
        private String fabdabrwg;
        private String fabdabrstornobons;
        private String fabdabrbedentgelt;
        private String fabdabrzeiterfassung;
        private String fabdabrhausbelege;
        private String fabdabrzimmersumme;
        private String fabdabrfile;
        private String fabdabristeingabe;
        private String fabdabristeingabe1x;
        private String fabdabrzusammenf;
        private String fadatum;
        private String fataart;
        private String fatauhrz;
        private String fatabdabr;
        private String fatabdabrcopies;
        private String fatabdabrdetails;
        private String fatatagesabdrucken;
        private String fatatibar;
        private String fatatibardrucken;
        private String fatabon0;
        private String fatawsnr;
        private String fataderzeitbeiwsnr;
        private String fataprogende;
        private String fataprotokollkette;
        private String fatasteuerauswertung;
        private String fatahideneutral;
        private String fatatioffen;
        private String fatalisteoffeneti;
        private String fatastornobons;
        private String fatazi;
        private String fataziprorg;
        private String fatabd;
        private String fatabdeigeneseite;
        private String fataausgprobetrstand;
        private String fataverbuchenhotel;
        private String fataverbuchenhotelrz;
        private String fazeiterfassung;
        private String fawgprotokollkette;
        private String fazabetrag0anfuehren;
        private String fapauschprebene;
        private String famodulfilverwanzfil;
        private String famodulfibu_bmd;
        private String famodulfunkccanschl;
        private String fakdispbonsofortdr;
        private String famodulcc_elpay;
        private String fafilenamelogo;
        private String famodulimportga;
        private String famodulhot_hs3;
        private String famodulfunk_spwp;
        private String famodulchip_gantner2;
        private String fatibar989formular;
        private String famodulgutschein;
        private String famodulgutsch_eguma;
        private String fafilialverwexportbd;
        private String famodulmarketing;
        private String famarketing;
        private String fatischplanaenderung;
        /// <summary>
        /// The last two fields are also read last. Any failure earlier in the full constructor
        /// leaves both of them null.
        /// </summary>
        private String faprotmengekomma;
        private String faprotbetragkomma;


        /// <summary>
        /// kafasqlKeys has no faname member, so the full read never fetches this value. This
        /// property and its backing field are the only place the class carries it.
        /// </summary>
        public String Faname
        {
            get { return _faname; }
            // The setter stores any string, null included, with no length or format check. It
            // overwrites whatever the short constructor put there.
            set { _faname = value; }
        }

        /// <summary>
        /// Returns the underscore copy, not the falizenznr12 field filled by the full constructor.
        /// The two are independent, and changing one never changes the other.
        /// </summary>
        public String Falizenznr12
        {
            get { return _falizenznr12; }
            set { _falizenznr12 = value; }
        }

        /// <summary>
        /// As with Falizenznr12, this reads _faort and never the plain faort field of the full
        /// read.
        /// </summary>
        public String Faort
        {
            get { return _faort; }
            set { _faort = value; }
        }

        /// <summary>
        /// Reads only the four name and location fields into the underscore fields. The error flag
        /// and text are never set here, so callers cannot detect a failure through them after this
        /// constructor.
        /// </summary>
        public clskafa(BtLib.Record kafa)
        {
            // The cast assumes BtLib.Record is, or derives from, Hashtable. If the cast fails, or
            // a key is missing so the indexer returns null and ToString throws, control jumps to
            // the catch below.
            try
            {
                // Each line repeats the cast. A failed cast throws InvalidCastException on this
                // first line, before any field is assigned. If kafa itself is null, the cast of
                // null succeeds and the indexer throws NullReferenceException instead. Either way
                // the catch below runs.
                _fakey = ((System.Collections.Hashtable)kafa)["fakey"].ToString();   //fakey, PRIMARY int (4);
                // When the stored value is a string, ToString returns the same text, so this field
                // keeps exactly the characters the record holds, with no trimming.
                _faname = ((System.Collections.Hashtable)kafa)["faname"].ToString();   //faname, primary char (32);
                _falizenznr12 = ((System.Collections.Hashtable)kafa)["falizenznr12"].ToString();   //falizenznr12, primary char (12);
                _faort = ((System.Collections.Hashtable)kafa)["faort"].ToString();   //faort, primary char (33);                
            }
            catch (Exception ex)
            {
                // The catch assigns all four fields again, including any that were read before the
                // throw. Example: if the "faort" key is missing, _fakey, _faname and _falizenznr12
                // already hold record values, but all four end up with the fixed texts below. The
                // object therefore holds either four read values or four placeholders, never a
                // mix.
                _fakey = "fehler";   //fakey, PRIMARY int (4);
                // After this path, Faname, Falizenznr12 and Faort return these literal texts
                // rather than null.
                _faname = "faname";   //faname, primary char (32);
                _falizenznr12 = "falizenznr";   //falizenznr12, primary char (12);
                _faort = "faort";   //faort, primary char (33);                
            }
        }


        /// <summary>
        /// Full read of the settings record. The second parameter only selects this overload and is
        /// never read. Each key is the enum member's name, so the field list and the enum must
        /// match the record's field names.
        /// </summary>
        public clskafa(BtLib.Record kafa, String k)
        {
            // Reads run in declaration order and stop at the first failure. Fields read before the
            // failure keep their values and later ones stay null, so after an error the object is
            // only partly filled.
            try
            {
                // Reset first so a successful run always leaves the flag false and the text empty,
                // whatever the state before.
                _error = false;
                _errortext = String.Empty;
                // Every value is kept as the text form of the stored object. Numeric fields become
                // their ToString output, for example 0 becomes "0", so callers must parse them
                // back before comparing or doing arithmetic.
                fakey = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fakey)].ToString();   //fakey, PRIMARY int (4);
                // Like every line here, this one needs the key to be present and its value to be
                // non-null. A key that is present but holds null throws the same way as a missing
                // key, because the indexer returns null in both cases and ToString is then called
                // on null.
                faanzuser = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faanzuser)].ToString();   //faanzuser, unsigned int (4);
                faanzkassen = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faanzkassen)].ToString();   //faanzkassen, unsigned int (4);
                falizenznr6 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.falizenznr6)].ToString();   //falizenznr6, primary unsigned int (4);
                faablaufdatum = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faablaufdatum)].ToString();   //faablaufdatum, int (4);
                fademoversion = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fademoversion)].ToString();   //fademoversion, int (4);
                // This line fills the plain falizenznr12, not _falizenznr12, and the next line
                // does the same for faort. Falizenznr12 and Faort therefore keep what they held
                // before, which for a new object is null.
                falizenznr12 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.falizenznr12)].ToString();   //falizenznr12, primary char (12);
                faort = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faort)].ToString();   //faort, primary char (33);
                // fastaat is the first character field read. ToString on a string returns it
                // unchanged, so its text arrives exactly as the record stores it.
                fastaat = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fastaat)].ToString();   //fastaat, char (33);
                // A long run of int fields with the famodul prefix starts here. An int value
                // becomes its decimal text, so a stored 0 gives "0" and a stored 1 gives "1".
                // Testing one of these fields means comparing with text such as "1" or parsing the
                // text first.
                famodullagerbasis = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodullagerbasis)].ToString();   //famodullagerbasis, int (4);
                famodullagerkontr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodullagerkontr)].ToString();   //famodullagerkontr, int (4);
                famodullagereinkauf = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodullagereinkauf)].ToString();   //famodullagereinkauf, int (4);
                famoduletiketten = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famoduletiketten)].ToString();   //famoduletiketten, int (4);
                famodulmobileinv = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulmobileinv)].ToString();   //famodulmobileinv, int (4);
                famodulimportlief = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulimportlief)].ToString();   //famodulimportlief, int (4);
                famodulpck = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulpck)].ToString();   //famodulpck, int (4);
                famodulschank = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulschank)].ToString();   //famodulschank, int (4);
                // Names with an underscore, such as famodulsc_anschl, are looked up with the
                // underscore included, because Enum.GetName returns the identifier exactly as it
                // is declared.
                famodulsc_anschl = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_anschl)].ToString();   //famodulsc_anschl, int (4);
                famodulsc_walla = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_walla)].ToString();   //famodulsc_walla, int (4);
                famodulsc_noris = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_noris)].ToString();   //famodulsc_noris, int (4);
                famodulsc_hartek1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_hartek1)].ToString();   //famodulsc_hartek1, int (4);
                famodulsc_hartekalt = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_hartekalt)].ToString();   //famodulsc_hartekalt, int (4);
                famodulsc_hartek2 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_hartek2)].ToString();   //famodulsc_hartek2, int (4);
                famodulsc_elresta = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_elresta)].ToString();   //famodulsc_elresta, int (4);
                famodulsc_news = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_news)].ToString();   //famodulsc_news, int (4);
                famodulsc_gruber = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_gruber)].ToString();   //famodulsc_gruber, int (4);
                famodulsc_e8 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_e8)].ToString();   //famodulsc_e8, int (4);
                famodulsc_e9 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_e9)].ToString();   //famodulsc_e9, int (4);
                famodulsc_tbtalt = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_tbtalt)].ToString();   //famodulsc_tbtalt, int (4);
                famodulsc_tbt = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_tbt)].ToString();   //famodulsc_tbt, int (4);
                famodulsc_addimat = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_addimat)].ToString();   //famodulsc_addimat, int (4);
                famodulsc_melitta = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_melitta)].ToString();   //famodulsc_melitta, int (4);
                famodulsc_din66019 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsc_din66019)].ToString();   //famodulsc_din66019, int (4);
                // Each assignment is independent of the others. Moving a line changes only which
                // fields are already set when a later line throws, not the values that are read.
                famodulchip = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip)].ToString();   //famodulchip, int (4);
                famodulchip_anschl = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_anschl)].ToString();   //famodulchip_anschl, int (4);
                famodulchip_evis = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_evis)].ToString();   //famodulchip_evis, int (4);
                famodulchip_dialock = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_dialock)].ToString();   //famodulchip_dialock, int (4);
                famodulchip_kaba = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_kaba)].ToString();   //famodulchip_kaba, int (4);
                famodulchip_kaufmann = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_kaufmann)].ToString();   //famodulchip_kaufmann, int (4);
                famodulchip_gantner = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_gantner)].ToString();   //famodulchip_gantner, int (4);
                famodulchip_dallmayr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_dallmayr)].ToString();   //famodulchip_dallmayr, int (4);
                famodulchip_siemens = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_siemens)].ToString();   //famodulchip_siemens, int (4);
                famodulchip_orderc = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_orderc)].ToString();   //famodulchip_orderc, int (4);
                famodulcc = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulcc)].ToString();   //famodulcc, int (4);
                famodulcc_anschl = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulcc_anschl)].ToString();   //famodulcc_anschl, int (4);
                famodulcc_kiew = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulcc_kiew)].ToString();   //famodulcc_kiew, int (4);
                famodulcc_pepper = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulcc_pepper)].ToString();   //famodulcc_pepper, int (4);
                famodulfunk = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfunk)].ToString();   //famodulfunk, int (4);
                famodulfunk_ppc = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfunk_ppc)].ToString();   //famodulfunk_ppc, int (4);
                famodulfunk_omdonmax = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfunk_omdonmax)].ToString();   //famodulfunk_omdonmax, int (4);
                famodulfunk_omsol = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfunk_omsol)].ToString();   //famodulfunk_omsol, int (4);
                famodulfunk_anschl = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfunk_anschl)].ToString();   //famodulfunk_anschl, int (4);
                famodulekarte = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulekarte)].ToString();   //famodulekarte, int (4);
                famodulekarte_anschl = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulekarte_anschl)].ToString();   //famodulekarte_anschl, int (4);
                famodulekarte_ipad = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulekarte_ipad)].ToString();   //famodulekarte_ipad, int (4);
                famodulwaage = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulwaage)].ToString();   //famodulwaage, int (4);
                famodulwaage_anschl = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulwaage_anschl)].ToString();   //famodulwaage_anschl, int (4);
                // Leading zeros in an identifier, as in famodulwaage_0204, stay in the key text,
                // because the member's name is the key and its numeric value plays no part.
                famodulwaage_0204 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulwaage_0204)].ToString();   //famodulwaage_0204, int (4);
                famodulscanner = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulscanner)].ToString();   //famodulscanner, int (4);
                famodulscan_anschl = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulscan_anschl)].ToString();   //famodulscan_anschl, int (4);
                famodultischgr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodultischgr)].ToString();   //famodultischgr, int (4);
                famodulhotel = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhotel)].ToString();   //famodulhotel, int (4);
                famodulhot_lima = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_lima)].ToString();   //famodulhot_lima, int (4);
                famodulhot_fidelio = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_fidelio)].ToString();   //famodulhot_fidelio, int (4);
                famodulhot_gastrodat = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_gastrodat)].ToString();   //famodulhot_gastrodat, int (4);
                famodulhot_aida = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_aida)].ToString();   //famodulhot_aida, int (4);
                famodulhot_protel = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_protel)].ToString();   //famodulhot_protel, int (4);
                famodulhot_hotcom = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_hotcom)].ToString();   //famodulhot_hotcom, int (4);
                famodulhot_ads3000 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_ads3000)].ToString();   //famodulhot_ads3000, int (4);
                famodulhot_bap = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_bap)].ToString();   //famodulhot_bap, int (4);
                famodulhot_elite = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_elite)].ToString();   //famodulhot_elite, int (4);
                famodulhot_casa = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_casa)].ToString();   //famodulhot_casa, int (4);
                famodulhot_casaneu = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_casaneu)].ToString();   //famodulhot_casaneu, int (4);
                famodulhot_gms = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_gms)].ToString();   //famodulhot_gms, int (4);
                famodulhot_hogatex = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_hogatex)].ToString();   //famodulhot_hogatex, int (4);
                famodulhot_anzzi = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_anzzi)].ToString();   //famodulhot_anzzi, int (4);
                famodultires = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodultires)].ToString();   //famodultires, int (4);
                famodulkassabuch = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulkassabuch)].ToString();   //famodulkassabuch, int (4);
                famodulfibu = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfibu)].ToString();   //famodulfibu, int (4);
                famodulfibu_ikra = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfibu_ikra)].ToString();   //famodulfibu_ikra, int (4);
                famodulfibu_mettler = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfibu_mettler)].ToString();   //famodulfibu_mettler, int (4);
                famodulfibu_navision = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfibu_navision)].ToString();   //famodulfibu_navision, int (4);
                famodulfibu_winline = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfibu_winline)].ToString();   //famodulfibu_winline, int (4);
                famodulsammelfunkt = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulsammelfunkt)].ToString();   //famodulsammelfunkt, int (4);
                famodulmb = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulmb)].ToString();   //famodulmb, int (4);
                famodulfilialverw = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfilialverw)].ToString();   //famodulfilialverw, int (4);
                famodulimportar = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulimportar)].ToString();   //famodulimportar, int (4);
                famodulkdisp = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulkdisp)].ToString();   //famodulkdisp, int (4);
                // Every lookup builds its key again through GetEnName, so each construction makes
                // one Enum.GetName call per field read. Nothing is cached between objects.
                falager = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.falager)].ToString();   //falager, int (4);
                faekvk = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faekvk)].ToString();   //faekvk, int (4);
                fainveintragen = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fainveintragen)].ToString();   //fainveintragen, int (4);
                fabestklmindpruefen = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabestklmindpruefen)].ToString();   //fabestklmindpruefen, int (4);
                fabestminuspruefen = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabestminuspruefen)].ToString();   //fabestminuspruefen, int (4);
                famobileinv = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famobileinv)].ToString();   //famobileinv, int (4);
                fawelagerauswahl = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fawelagerauswahl)].ToString();   //fawelagerauswahl, int (4);
                faduplikatfassung = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faduplikatfassung)].ToString();   //faduplikatfassung, int (4);
                fapck = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapck)].ToString();   //fapck, int (4);
                fapckimportar = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapckimportar)].ToString();   //fapckimportar, int (4);
                fachipsaldeninkartei = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fachipsaldeninkartei)].ToString();   //fachipsaldeninkartei, int (4);
                fahotel = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fahotel)].ToString();   //fahotel, int (4);
                fafidelioverbuchenrg = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fafidelioverbuchenrg)].ToString();   //fafidelioverbuchenrg, int (4);
                faprotelprebenehotel = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faprotelprebenehotel)].ToString();   //faprotelprebenehotel, int (4);
                fahotelverbuchenki = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fahotelverbuchenki)].ToString();   //fahotelverbuchenki, int (4);
                fahotelverbuart = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fahotelverbuart)].ToString();   //fahotelverbuart, int (4);
                fahotelcheckoutpruef = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fahotelcheckoutpruef)].ToString();   //fahotelcheckoutpruef, int (4);
                fafibu = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fafibu)].ToString();   //fafibu, int (4);
                fasammelrgart = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fasammelrgart)].ToString();   //fasammelrgart, int (4);
                fasammelrgvonbisdat = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fasammelrgvonbisdat)].ToString();   //fasammelrgvonbisdat, int (4);
                fasammelraufzi = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fasammelraufzi)].ToString();   //fasammelraufzi, int (4);
                fabetriebsverwaltung = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabetriebsverwaltung)].ToString();   //fabetriebsverwaltung, int (4);
                fabetriebsart = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabetriebsart)].ToString();   //fabetriebsart, int (4);
                // If the read stops anywhere before this point, the password fields below and
                // every field after them stay null.
                fafilialverwimportla = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fafilialverwimportla)].ToString();   //fafilialverwimportla, int (4);
                // The password fields are read the same way as every other field and held as plain
                // strings in this object.
                fapasswortspezial = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswortspezial)].ToString();   //fapasswortspezial, zchar (8);
                fapasswortchef = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswortchef)].ToString();   //fapasswortchef, zchar (8);
                fapasswort2 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswort2)].ToString();   //fapasswort2, zchar (8);
                fapasswort3 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswort3)].ToString();   //fapasswort3, zchar (8);
                fapasswort4 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswort4)].ToString();   //fapasswort4, zchar (8);
                fapasswort5 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswort5)].ToString();   //fapasswort5, zchar (8);
                fapasswort6 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswort6)].ToString();   //fapasswort6, zchar (8);
                fapasswort7 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswort7)].ToString();   //fapasswort7, zchar (8);
                fapasswort8 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswort8)].ToString();   //fapasswort8, zchar (8);
                fapasswort9 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapasswort9)].ToString();   //fapasswort9, zchar (8);
                // A failure inside this group leaves the rest of the group null, and also the
                // whole prozvonpreis1 group that follows, because that group is read afterwards.
                fabsprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabsprebene)].ToString();   //fabsprebene, int (4);
                fapeprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapeprebene)].ToString();   //fapeprebene, int (4);
                faevprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faevprebene)].ToString();   //faevprebene, int (4);
                fakuprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fakuprebene)].ToString();   //fakuprebene, int (4);
                faaiprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faaiprebene)].ToString();   //faaiprebene, int (4);
                fabrprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabrprebene)].ToString();   //fabrprebene, int (4);
                fascprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fascprebene)].ToString();   //fascprebene, int (4);
                favwprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.favwprebene)].ToString();   //favwprebene, int (4);
                fafaprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fafaprebene)].ToString();   //fafaprebene, int (4);
                fabsprozvonpreis1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabsprozvonpreis1)].ToString();   //fabsprozvonpreis1, int (4);
                fapeprozvonpreis1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapeprozvonpreis1)].ToString();   //fapeprozvonpreis1, int (4);
                faevprozvonpreis1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faevprozvonpreis1)].ToString();   //faevprozvonpreis1, int (4);
                fakuprozvonpreis1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fakuprozvonpreis1)].ToString();   //fakuprozvonpreis1, int (4);
                faaiprozvonpreis1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faaiprozvonpreis1)].ToString();   //faaiprozvonpreis1, int (4);
                fabrprozvonpreis1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabrprozvonpreis1)].ToString();   //fabrprozvonpreis1, int (4);
                fascprozvonpreis1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fascprozvonpreis1)].ToString();   //fascprozvonpreis1, int (4);
                favwprozvonpreis1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.favwprozvonpreis1)].ToString();   //favwprozvonpreis1, int (4);
                fafaprozvonpreis1 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fafaprozvonpreis1)].ToString();   //fafaprozvonpreis1, int (4);
                fagasort = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fagasort)].ToString();   //fagasort, int (4);
                faarsort = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faarsort)].ToString();   //faarsort, int (4);
                fajederaufjedentisch = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fajederaufjedentisch)].ToString();   //fajederaufjedentisch, int (4);
                // fatinrv and fatinrb are read one after the other as two separate texts. The
                // class does not compare them or check how one relates to the other.
                fatinrv = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatinrv)].ToString();   //fatinrv, int (4);
                fatinrb = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatinrb)].ToString();   //fatinrb, int (4);
                farefreshtischart = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.farefreshtischart)].ToString();   //farefreshtischart, int (4);
                faposregetr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faposregetr)].ToString();   //faposregetr, int (4);
                faposzwregetr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faposzwregetr)].ToString();   //faposzwregetr, int (4);
                faduplikatabbetrag = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faduplikatabbetrag)].ToString();   //faduplikatabbetrag, int (4);
                fatischueb = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatischueb)].ToString();   //fatischueb, int (4);
                faumsatzueb = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faumsatzueb)].ToString();   //faumsatzueb, int (4);
                faersterstischkartei = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faersterstischkartei)].ToString();   //faersterstischkartei, int (4);
                // faerstertischname is a text field among int fields. It is read the same way and
                // keeps the exact length the record gives it.
                faerstertischname = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faerstertischname)].ToString();   //faerstertischname, char (15);
                fapreis1verw = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapreis1verw)].ToString();   //fapreis1verw, int (4);
                faswitchmwebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faswitchmwebene)].ToString();   //faswitchmwebene, int (4);
                fatibarformular = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatibarformular)].ToString();   //fatibarformular, CHAR (24);
                fakiformular = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fakiformular)].ToString();   //fakiformular, char (11);
                // fazeitstartarnr and fazeitendearnr are stored as two independent strings.
                // Nothing here checks the order or range of the two values.
                fazeitstartarnr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fazeitstartarnr)].ToString();   //fazeitstartarnr, int (4);
                fazeitendearnr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fazeitendearnr)].ToString();   //fazeitendearnr, int (4);
                // Each date field is paired with the time field on the next line. They are stored
                // as separate strings, so a caller must combine both.
                faomletztearaenddate = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faomletztearaenddate)].ToString();   //faomletztearaenddate, int (4);
                faomletztearaendtime = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faomletztearaendtime)].ToString();   //faomletztearaendtime, int (4);
                faomletztegaaenddate = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faomletztegaaenddate)].ToString();   //faomletztegaaenddate, int (4);
                faomletztegaaendtime = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faomletztegaaendtime)].ToString();   //faomletztegaaendtime, int (4);
                faomletztebdaenddate = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faomletztebdaenddate)].ToString();   //faomletztebdaenddate, int (4);
                faomletztebdaendtime = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faomletztebdaendtime)].ToString();   //faomletztebdaendtime, int (4);
                fabonierlimit = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabonierlimit)].ToString();   //fabonierlimit, int (4);
                fabonlimhinwabbetr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabonlimhinwabbetr)].ToString();   //fabonlimhinwabbetr, int (4);
                fabonlimsperreabbetr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabonlimsperreabbetr)].ToString();   //fabonlimsperreabbetr, int (4);
                fabonlimarnr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabonlimarnr)].ToString();   //fabonlimarnr, int (4);
                fabonlimtinr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabonlimtinr)].ToString();   //fabonlimtinr, int (4);
                // fabonlimzakurz is a text value in a group of int fields. Its content is whatever
                // characters are stored, not necessarily digits.
                fabonlimzakurz = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabonlimzakurz)].ToString();   //fabonlimzakurz, char (3);
                // The fabdabr fields are read in enum order. Because the key is the member's name,
                // their numeric enum values do not need to match any position in the record.
                fabdabrwg = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabrwg)].ToString();   //fabdabrwg, int (4);
                fabdabrstornobons = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabrstornobons)].ToString();   //fabdabrstornobons, int (4);
                fabdabrbedentgelt = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabrbedentgelt)].ToString();   //fabdabrbedentgelt, int (4);
                fabdabrzeiterfassung = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabrzeiterfassung)].ToString();   //fabdabrzeiterfassung, int (4);
                fabdabrhausbelege = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabrhausbelege)].ToString();   //fabdabrhausbelege, int (4);
                fabdabrzimmersumme = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabrzimmersumme)].ToString();   //fabdabrzimmersumme, int (4);
                fabdabrfile = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabrfile)].ToString();   //fabdabrfile, int (4);
                fabdabristeingabe = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabristeingabe)].ToString();   //fabdabristeingabe, int (4);
                fabdabristeingabe1x = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabristeingabe1x)].ToString();   //fabdabristeingabe1x, int (4);
                fabdabrzusammenf = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fabdabrzusammenf)].ToString();   //fabdabrzusammenf, int (4);
                fadatum = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fadatum)].ToString();   //fadatum, int (4);
                // The fields with the fata prefix, from here to fataverbuchenhotelrz, are read one
                // after another. The first missing key among them leaves it and all later fields
                // null.
                fataart = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fataart)].ToString();   //fataart, int (4);
                fatauhrz = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatauhrz)].ToString();   //fatauhrz, int (4);
                fatabdabr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatabdabr)].ToString();   //fatabdabr, int (4);
                fatabdabrcopies = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatabdabrcopies)].ToString();   //fatabdabrcopies, int (4);
                fatabdabrdetails = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatabdabrdetails)].ToString();   //fatabdabrdetails, int (4);
                fatatagesabdrucken = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatatagesabdrucken)].ToString();   //fatatagesabdrucken, int (4);
                // fatatibar and later fatawsnr carry an unsigned type note. If the record holds
                // one of them as a uint, text such as "4294967295" can come back, which int.Parse
                // rejects and uint.Parse or long.Parse accepts.
                fatatibar = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatatibar)].ToString();   //fatatibar, unsigned int (4);
                fatatibardrucken = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatatibardrucken)].ToString();   //fatatibardrucken, int (4);
                fatabon0 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatabon0)].ToString();   //fatabon0, int (4);
                fatawsnr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatawsnr)].ToString();   //fatawsnr, unsigned int (4);
                fataderzeitbeiwsnr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fataderzeitbeiwsnr)].ToString();   //fataderzeitbeiwsnr, int (4);
                fataprogende = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fataprogende)].ToString();   //fataprogende, int (4);
                fataprotokollkette = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fataprotokollkette)].ToString();   //fataprotokollkette, int (4);
                fatasteuerauswertung = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatasteuerauswertung)].ToString();   //fatasteuerauswertung, int (4);
                fatahideneutral = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatahideneutral)].ToString();   //fatahideneutral, int (4);
                fatatioffen = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatatioffen)].ToString();   //fatatioffen, int (4);
                fatalisteoffeneti = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatalisteoffeneti)].ToString();   //fatalisteoffeneti, int (4);
                fatastornobons = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatastornobons)].ToString();   //fatastornobons, int (4);
                fatazi = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatazi)].ToString();   //fatazi, int (4);
                fataziprorg = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fataziprorg)].ToString();   //fataziprorg, int (4);
                fatabd = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatabd)].ToString();   //fatabd, int (4);
                fatabdeigeneseite = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatabdeigeneseite)].ToString();   //fatabdeigeneseite, int (4);
                fataausgprobetrstand = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fataausgprobetrstand)].ToString();   //fataausgprobetrstand, int (4);
                fataverbuchenhotel = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fataverbuchenhotel)].ToString();   //fataverbuchenhotel, int (4);
                fataverbuchenhotelrz = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fataverbuchenhotelrz)].ToString();   //fataverbuchenhotelrz, int (4);
                fazeiterfassung = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fazeiterfassung)].ToString();   //fazeiterfassung, int (4);
                fawgprotokollkette = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fawgprotokollkette)].ToString();   //fawgprotokollkette, int (4);
                fazabetrag0anfuehren = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fazabetrag0anfuehren)].ToString();   //fazabetrag0anfuehren, int (4);
                fapauschprebene = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fapauschprebene)].ToString();   //fapauschprebene, int (4);
                famodulfilverwanzfil = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfilverwanzfil)].ToString();   //famodulfilverwanzfil, int (4);
                famodulfibu_bmd = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfibu_bmd)].ToString();   //famodulfibu_bmd, int (4);
                famodulfunkccanschl = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfunkccanschl)].ToString();   //famodulfunkccanschl, int (4);
                fakdispbonsofortdr = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fakdispbonsofortdr)].ToString();   //fakdispbonsofortdr, int (4);
                famodulcc_elpay = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulcc_elpay)].ToString();   //famodulcc_elpay, int (4);
                // fafilenamelogo is text and is stored as given. The class does not check the name
                // or open anything with it.
                fafilenamelogo = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fafilenamelogo)].ToString();   //fafilenamelogo, char (64);                
                famodulimportga = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulimportga)].ToString();   //famodulimportga, int (4);
                famodulhot_hs3 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulhot_hs3)].ToString();   //famodulhot_hs3, int (4);
                famodulfunk_spwp = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulfunk_spwp)].ToString();   //famodulfunk_spwp, int (4);
                famodulchip_gantner2 = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulchip_gantner2)].ToString();   //famodulchip_gantner2, int (4);
                // Unlike fatibarformular and fakiformular, this field's type note is int, so for
                // an int value its text is decimal digits.
                fatibar989formular = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatibar989formular)].ToString();  //fatibar989formular, int (4);
                // The fields from famodulgutschein to faprotbetragkomma carry CHAR type notes.
                // Their text is whatever characters the record stores, so code that expects digits
                // should parse and handle failure.
                famodulgutschein = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulgutschein)].ToString();  //famodulgutschein, CHAR (4);
                famodulgutsch_eguma = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulgutsch_eguma)].ToString();  //famodulgutsch_eguma, CHAR (4);
                fafilialverwexportbd = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fafilialverwexportbd)].ToString();  //fafilialverwexportbd, CHAR (4);
                famodulmarketing = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famodulmarketing)].ToString();  //famodulmarketing, CHAR (4);
                famarketing = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.famarketing)].ToString();  //famarketing, CHAR (4);
                fatischplanaenderung = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.fatischplanaenderung)].ToString();  //fatischplanaenderung, CHAR (4);
                // This field has no type note. It is read and stored as text like every other
                // field.
                faprotmengekomma = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faprotmengekomma)].ToString();
                // If this last read succeeds, the catch never runs and _error stays false from the
                // reset at the top.
                faprotbetragkomma = ((System.Collections.Hashtable)kafa)[GetEnName(kafasqlKeys.faprotbetragkomma)].ToString();  // CHAR (4);
            }
            catch (Exception ex)
            {
                // The catch is reached on the first throw. Example: if the "fastaat" key is
                // missing, fakey through faort hold text, while fastaat and every field after it
                // stay null. _error becomes true and _errortext begins with the
                // NullReferenceException message.
                _error = true;
                // Message and stack trace are joined into one string. The exception object itself
                // is not kept, so its type shows only through the message wording.
                _errortext = ex.Message + " Stack: " + ex.StackTrace;
            }
        }

        /// <summary>
        /// Returns the enum member's own identifier, for example kafasqlKeys.faort gives "faort".
        /// That name is used as the record key, so renaming a member changes which field is looked
        /// up.
        /// </summary>
        private string GetEnName(kafasqlKeys e)
        {
            // For a defined member this returns the identifier text. For a value cast from an int
            // outside the enum's members, Enum.GetName returns null. A Hashtable lookup with a
            // null key then throws ArgumentNullException, which ends in the caller's catch.
            return Enum.GetName(typeof(kafasqlKeys), e);
        }

        /// <summary>
        /// Reads a single field from a record other than the one stored in this object. Nothing is
        /// cached, and each call goes back to the record.
        /// </summary>
        public String GetFieldValue(kafasqlKeys e, BtLib.Record kafa)
        {
            // A missing key, a null value or a record that is not a Hashtable all end in the
            // catch.
            try
            {
                // This uses only the parameters and never this object's fields, so the result
                // reflects the record passed in, not the one read at construction. Example: a
                // record whose "faanzuser" entry holds 3 gives "3".
                return ((System.Collections.Hashtable)kafa)[GetEnName(e)].ToString();
            }
            catch (Exception ex)
            {
                // Every failure returns the literal "ERROR", whatever the exception was. No
                // exception reaches the caller, and neither _error nor _errortext changes.
                return "ERROR";
            }
        }


        /// <summary>
        /// Member names must equal the record's field names exactly, including case, because
        /// GetEnName passes them straight through as keys. Numeric values come only from
        /// declaration order and are not used as keys, so reordering is harmless but renaming is
        /// not.
        /// </summary>
        public enum kafasqlKeys
        {
            /// <summary>
            /// fakey is the first member, so its numeric value is 0. Each later member is one
            /// higher than the member before it.
            /// </summary>
            fakey,
            faanzuser,
            faanzkassen,
            falizenznr6,
            faablaufdatum,
            fademoversion,
            /// <summary>
            /// falizenznr12 and faort turn into the keys "falizenznr12" and "faort". The short
            /// constructor uses these same keys as literals, so both constructors read the same
            /// record entries.
            /// </summary>
            falizenznr12,
            faort,
            fastaat,
            famodullagerbasis,
            famodullagerkontr,
            famodullagereinkauf,
            famoduletiketten,
            famodulmobileinv,
            famodulimportlief,
            famodulpck,
            famodulschank,
            famodulsc_anschl,
            famodulsc_walla,
            famodulsc_noris,
            famodulsc_hartek1,
            famodulsc_hartekalt,
            famodulsc_hartek2,
            famodulsc_elresta,
            famodulsc_news,
            famodulsc_gruber,
            famodulsc_e8,
            famodulsc_e9,
            famodulsc_tbtalt,
            famodulsc_tbt,
            famodulsc_addimat,
            famodulsc_melitta,
            famodulsc_din66019,
            famodulchip,
            famodulchip_anschl,
            famodulchip_evis,
            famodulchip_dialock,
            famodulchip_kaba,
            famodulchip_kaufmann,
            famodulchip_gantner,
            famodulchip_dallmayr,
            famodulchip_siemens,
            famodulchip_orderc,
            famodulcc,
            famodulcc_anschl,
            famodulcc_kiew,
            famodulcc_pepper,
            famodulfunk,
            famodulfunk_ppc,
            famodulfunk_omdonmax,
            famodulfunk_omsol,
            famodulfunk_anschl,
            famodulekarte,
            famodulekarte_anschl,
            famodulekarte_ipad,
            famodulwaage,
            famodulwaage_anschl,
            famodulwaage_0204,
            famodulscanner,
            famodulscan_anschl,
            famodultischgr,
            famodulhotel,
            famodulhot_lima,
            famodulhot_fidelio,
            famodulhot_gastrodat,
            famodulhot_aida,
            famodulhot_protel,
            famodulhot_hotcom,
            famodulhot_ads3000,
            famodulhot_bap,
            famodulhot_elite,
            famodulhot_casa,
            famodulhot_casaneu,
            famodulhot_gms,
            famodulhot_hogatex,
            famodulhot_anzzi,
            famodultires,
            famodulkassabuch,
            famodulfibu,
            famodulfibu_ikra,
            famodulfibu_mettler,
            famodulfibu_navision,
            famodulfibu_winline,
            famodulsammelfunkt,
            famodulmb,
            famodulfilialverw,
            famodulimportar,
            famodulkdisp,
            falager,
            faekvk,
            fainveintragen,
            fabestklmindpruefen,
            fabestminuspruefen,
            famobileinv,
            fawelagerauswahl,
            faduplikatfassung,
            fapck,
            fapckimportar,
            fachipsaldeninkartei,
            fahotel,
            fafidelioverbuchenrg,
            faprotelprebenehotel,
            fahotelverbuchenki,
            fahotelverbuart,
            fahotelcheckoutpruef,
            fafibu,
            fasammelrgart,
            fasammelrgvonbisdat,
            fasammelraufzi,
            fabetriebsverwaltung,
            fabetriebsart,
            fafilialverwimportla,
            /// <summary>
            /// GetFieldValue accepts any member, the password members included, and returns their
            /// text like any other value.
            /// </summary>
            fapasswortspezial,
            fapasswortchef,
            fapasswort2,
            fapasswort3,
            fapasswort4,
            fapasswort5,
            fapasswort6,
            fapasswort7,
            fapasswort8,
            fapasswort9,
            fabsprebene,
            fapeprebene,
            faevprebene,
            fakuprebene,
            faaiprebene,
            fabrprebene,
            fascprebene,
            favwprebene,
            fafaprebene,
            fabsprozvonpreis1,
            fapeprozvonpreis1,
            faevprozvonpreis1,
            fakuprozvonpreis1,
            faaiprozvonpreis1,
            fabrprozvonpreis1,
            fascprozvonpreis1,
            favwprozvonpreis1,
            fafaprozvonpreis1,
            fagasort,
            faarsort,
            fajederaufjedentisch,
            fatinrv,
            fatinrb,
            farefreshtischart,
            faposregetr,
            faposzwregetr,
            faduplikatabbetrag,
            fatischueb,
            faumsatzueb,
            faersterstischkartei,
            faerstertischname,
            fapreis1verw,
            faswitchmwebene,
            fatibarformular,
            fakiformular,
            fazeitstartarnr,
            fazeitendearnr,
            faomletztearaenddate,
            faomletztearaendtime,
            faomletztegaaenddate,
            faomletztegaaendtime,
            faomletztebdaenddate,
            faomletztebdaendtime,
            fabonierlimit,
            fabonlimhinwabbetr,
            fabonlimsperreabbetr,
            fabonlimarnr,
            fabonlimtinr,
            fabonlimzakurz,
            fabdabrwg,
            fabdabrstornobons,
            fabdabrbedentgelt,
            fabdabrzeiterfassung,
            fabdabrhausbelege,
            fabdabrzimmersumme,
            fabdabrfile,
            fabdabristeingabe,
            fabdabristeingabe1x,
            fabdabrzusammenf,
            fadatum,
            fataart,
            fatauhrz,
            fatabdabr,
            fatabdabrcopies,
            fatabdabrdetails,
            fatatagesabdrucken,
            fatatibar,
            fatatibardrucken,
            fatabon0,
            fatawsnr,
            fataderzeitbeiwsnr,
            fataprogende,
            fataprotokollkette,
            fatasteuerauswertung,
            fatahideneutral,
            fatatioffen,
            fatalisteoffeneti,
            fatastornobons,
            fatazi,
            fataziprorg,
            fatabd,
            fatabdeigeneseite,
            fataausgprobetrstand,
            fataverbuchenhotel,
            fataverbuchenhotelrz,
            fazeiterfassung,
            fawgprotokollkette,
            fazabetrag0anfuehren,
            fapauschprebene,
            famodulfilverwanzfil,
            famodulfibu_bmd,
            famodulfunkccanschl,
            fakdispbonsofortdr,
            famodulcc_elpay,
            fafilenamelogo,
            famodulimportga,
            famodulhot_hs3,
            famodulfunk_spwp,
            famodulchip_gantner2,
            fatibar989formular,
            famodulgutschein,
            famodulgutsch_eguma,
            fafilialverwexportbd,
            famodulmarketing,
            famarketing,
            fatischplanaenderung,
            /// <summary>
            /// A member is usable through GetFieldValue even if the full constructor has no
            /// assignment for it. The constructor reads only the members it names, in its own
            /// order.
            /// </summary>
            faprotmengekomma,
            /// <summary>
            /// C# allows the trailing comma in an enum declaration, and it has no effect on the
            /// members' values.
            /// </summary>
            faprotbetragkomma,

        }
    }
}
