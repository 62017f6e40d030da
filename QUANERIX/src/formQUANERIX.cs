/*
 * Declares the fields of a partial Windows Forms form: a Pervasive PSQL connection, command and
 * reader for SQL work, a few public static values that other classes reach through the type name,
 * per-instance flags and counters, and the Infragistics and WinForms controls placed on its tab
 * pages. The static fields hold one value per process. When the type is first used, the help
 * object is created and the two culture separators are read, in that declaration order. Instance
 * fields start at their type defaults, except one flag that is set to true before any constructor
 * body runs. Reference fields without an initializer stay null until assigned, so touching a
 * member on one earlier throws a NullReferenceException.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Pervasive.Data.SqlClient;
using System.Windows.Forms;

namespace QUANERIX
{
    public partial class formQUANERIX : Form
    {
        /// <summary>
        /// Instance field, so two open forms each keep their own SQL text; it starts null.
        /// </summary>
        string sSQL;
        /// <summary>
        /// Static and public, so one connection object is shared by every instance of this form and
        /// by any class that writes formQUANERIX._con. Closing or replacing it therefore affects
        /// every user of the field at once. It starts null.
        /// </summary>
        public static PsqlConnection _con;
        /// <summary>
        /// Per instance, unlike the static connection above, so each form holds its own command
        /// object; it starts null.
        /// </summary>
        PsqlCommand cmd;
        //Reader fuer SQL-Statement
        private PsqlDataReader _dr;

        /// <summary>
        /// Two public static strings in one declaration. Each holds a single value per process that
        /// every form instance and any other class sees, and both start null.
        /// </summary>
        public static string sDataPath, sPRSTART;
        /// <summary>
        /// Declared as short rather than int, so it only holds -32768 to 32767; it starts at 0.
        /// </summary>
        short retval;
        bool bExit;
        /// <summary>
        /// Public static like sDataPath and sPRSTART: one value per process, null until assigned.
        /// It is separate storage from the xtbTageswWSNR text box, which shares its stem, so
        /// neither follows the other unless code copies the value.
        /// </summary>
        public static string sMyWSNR;

        /// <summary>
        /// Created by the first of the three static initializers, so it exists before sDecSep and
        /// sGroupSep are read. The field is public and not readonly, so any class can replace the
        /// instance, and every form then sees the new one.
        /// </summary>
        public static kahelp.clsKahelp help = new kahelp.clsKahelp();
        /// <summary>
        /// Read once, when the type is initialized, from the culture of whichever thread first
        /// touches the class; a later change of CurrentCulture does not update it. Under de-DE this
        /// gives ",", under en-US ".".
        /// </summary>
        public static string sDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        /// <summary>
        /// Captured at the same moment as sDecSep. Under de-DE the group separator is "." and under
        /// en-US ",", so one thousand two hundred thirty-four and a half reads 1.234,5 in the first
        /// and 1,234.5 in the second.
        /// </summary>
        public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
        /// <summary>
        /// The only instance field with an initializer: it becomes true before any constructor body
        /// runs, while every other bool here starts false.
        /// </summary>
        bool bFlagFelderFuellen = true;

        /// <summary>
        /// Starts at 0. It shares its stem with uGroupBoxArtikelSort, whose radio buttons
        /// rbDiv2ArtikelSortNr and rbDiv2ArtikelSortBez are declared further down. The int and the
        /// buttons are separate state.
        /// </summary>
        int iArtikelSort;
        /// <summary>
        /// Shares its stem with the check editor ucbDiv2EK_VK. The bool starts false whatever the
        /// editor shows, and the two change together only if code copies one into the other.
        /// </summary>
        bool bEK_VK;
        /// <summary>
        /// This flag and the one below match the check editors
        /// ucbDiv1BetrVerwTouchbelegungProBetrieb and ucbDiv1BetrVerwBetrVerwArbx by name. As with
        /// the other bool copies, the field holds its own value, separate from the control's
        /// Checked state.
        /// </summary>
        bool bBetrVerwTouchbelegungProBetrieb;
        bool bBetrVerwArbx;
        /// <summary>
        /// Public, unlike the private flags around it, so code holding a form instance can read or
        /// set it directly; it starts false.
        /// </summary>
        public bool bArtikeldatei2;
        bool bHS3komfort;
        int iLieferscheinArt;
        /// <summary>
        /// Two flags in one declaration, both starting false. The first shares its stem with
        /// ucbTageswTrotzO_Ti and ucbTageswTrotzO_Ti_Liste, but it is separate storage.
        /// </summary>
        bool bTageswTrotzO_Ti, bWawiNecta;

        /// <summary>
        /// Starts at 0. Its stem matches ucbDiv1BetrVerwFilVerw, a check editor whose Checked value
        /// is a bool, so the two hold different kinds of value.
        /// </summary>
        int iModulFilialVerw;

        /// <summary>
        /// Public per-instance flag, starting false, so another class can set it on a particular
        /// form object.
        /// </summary>
        public bool bWawiNecta_refresh;


        bool bAlreadyFocused;
        int iReturnValue;
        /// <summary>
        /// Two Infragistics list views in one declaration. Their WG and TA suffixes match the two
        /// tooltips below, the popup containers upccProtokollWG and upccProtokollTA, and the
        /// drop-down buttons uDropDownBtnDiv2ProtokollWG and uDropDownBtnTageswProtokollTA.
        /// </summary>
        UltraListView ulvProtokollWG, ulvProtokollTA;
        int iULVcount;
        /// <summary>
        /// Standard WinForms ToolTip components, one per suffix. A ToolTip keeps a text per
        /// control, set through SetToolTip, and implements IDisposable.
        /// </summary>
        ToolTip tooltipProtokollWG, tooltipProtokollTA;

        /// <summary>
        /// A plain WinForms PictureBox, a different type from the Infragistics ultraPictureBox1
        /// declared near the end.
        /// </summary>
        PictureBox pictureBoxSave;
        /// <summary>
        /// Public plain field, so a creator can store a form reference here. Assigning it does not
        /// change the Form.Owner or Parent properties, so it has no effect on window ownership or
        /// z-order.
        /// </summary>
        public Form _formParent;

        /// <summary>
        /// In an Infragistics UltraTabControl, controls on the UltraTabSharedControlsPage declared
        /// next appear on every tab. Each UltraTabPageControl holds the controls of one tab.
        /// </summary>
        Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// The tab pages are declared out of order: Diverses2 here, Diverses1 and 3 below,
        /// Diverses4 near the end. Field order has no effect on the order in which tabs appear.
        /// </summary>
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlDiverses2;
        /// <summary>
        /// UltraCheckEditor is the Infragistics check box. Besides a bool Checked it exposes
        /// CheckState, which can also be Indeterminate.
        /// </summary>
        Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDiv2EK_VK;
        private UltraCheckEditor ucbDiv2LagerMobInv;
        private UltraCheckEditor ucbDiv2SammelRgDatum;
        private UltraCheckEditor ucbDiv2LagerFassungDupl;
        /// <summary>
        /// The ucbDiv2Lager check editors are declared around this group box. Which of them it
        /// actually contains is decided by the group's Controls collection, not by field order.
        /// </summary>
        private UltraGroupBox uGroupBoxLager;
        private UltraCheckEditor ucbDiv2LagerAuswahl;
        private UltraCheckEditor ucbDiv2LagerHinweis0;
        private UltraCheckEditor ucbDiv2Lager;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlDiverses1;
        /// <summary>
        /// Eleven ucbDiv1BedAbr check editors are declared in this class: eight right below and
        /// three later. They come with the path box tbDiv1BedAbrPfad and its browse and info
        /// buttons.
        /// </summary>
        Infragistics.Win.Misc.UltraGroupBox uGroupBoxBedAbr;
        Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDiv1BedAbrHausbel;
        private UltraCheckEditor ucbDiv1BedAbrBedEntg;
        private UltraCheckEditor ucbDiv1BedAbrIstbest;
        private UltraCheckEditor ucbDiv1BedAbrWG;
        private UltraCheckEditor ucbDiv1BedAbrDatei;
        private UltraCheckEditor ucbDiv1BedAbrStornos;
        private UltraCheckEditor ucbDiv1BedAbrEingabe1x;
        private UltraCheckEditor ucbDiv1BedAbrZusammenf;
        private UltraCheckEditor ucbDiv1JederAufJedenTisch;
        private UltraCheckEditor ucbDiv1Zeiterfassung;

        /// <summary>
        /// XTextBox.XTextBox is a type from the XTextBox namespace. It is used for the von/bis
        /// ranges, Rabatt, BonLim and Zeitber fields. Paths, RgText lines, Ort, BetriebsNr and the
        /// e-mail field use plain System.Windows.Forms.TextBox.
        /// </summary>
        private XTextBox.XTextBox xtbDiv1TischOeffnenVon;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlDiverses3;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlSonderpreise;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlZeitberechnung;
        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlTageswechsel;
        Infragistics.Win.Misc.UltraLabel ulblDiv1TischOeffnenVonBis;
        private UltraCheckEditor ucbDiv1ZA_Betrag0;
        private UltraCheckEditor ucbDiv1MwStUmsch;
        private UltraCheckEditor ucbDiv1Preis2_9;
        private UltraLabel ultraLabel2;
        /// <summary>
        /// Pairs by name with xtbDiv1TischOeffnenVon above. The label ulblDiv1TischOeffnenVonBis
        /// carries both stems.
        /// </summary>
        private XTextBox.XTextBox xtbDiv1TischOeffnenBis;
        /// <summary>
        /// The tab page holding the rbSchnittFibu, rbSchnittHotel, rbSchnittZiBuch and
        /// rbSchnittWawi choices and most of the path boxes, going by their shared Schnitt stem.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlSchnittstellen;
        Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittArtImp;
        Infragistics.Win.Misc.UltraGroupBox uGroupBoxFibu;
        /// <summary>
        /// Four rbSchnittFibu radio buttons are declared here and four more later. With AutoCheck
        /// on, WinForms makes RadioButtons exclusive only among siblings in the same parent
        /// container. The choice among them therefore depends on which container each is added to,
        /// not on declaration.
        /// </summary>
        System.Windows.Forms.RadioButton rbSchnittFibuNavision;
        System.Windows.Forms.RadioButton rbSchnittFibuMettler;
        System.Windows.Forms.RadioButton rbSchnittFibuIkra;
        System.Windows.Forms.RadioButton rbSchnittFibuKein;
        /// <summary>
        /// Three von/bis pairs numbered 1 to 3, declared in the order Von1, Bis3, Von3, Bis2, Von2,
        /// Bis1. The numeric suffix, not the position, tells which two boxes form a pair.
        /// </summary>
        private XTextBox.XTextBox xtbSchnittPseudoZiVon1;
        private XTextBox.XTextBox xtbSchnittPseudoZiBis3;
        private XTextBox.XTextBox xtbSchnittPseudoZiVon3;
        Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private XTextBox.XTextBox xtbSchnittPseudoZiBis2;
        private XTextBox.XTextBox xtbSchnittPseudoZiVon2;
        Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private XTextBox.XTextBox xtbSchnittPseudoZiBis1;
        Infragistics.Win.Misc.UltraLabel ultraLabel7;
        Infragistics.Win.Misc.UltraLabel ultraLabel4;
        Infragistics.Win.Misc.UltraGroupBox uGroupBoxHotel;
        /// <summary>
        /// Thirteen rbSchnittHotel radio buttons are declared here and two more later, fifteen in
        /// all. As with the Fibu group, only buttons sharing a container exclude one another.
        /// </summary>
        System.Windows.Forms.RadioButton rbSchnittHotelHogatex;
        System.Windows.Forms.RadioButton rbSchnittHotelGMS;
        System.Windows.Forms.RadioButton rbSchnittHotelCasablancaNeu;
        System.Windows.Forms.RadioButton rbSchnittHotelCasablanca;
        System.Windows.Forms.RadioButton rbSchnittHotelElite;
        System.Windows.Forms.RadioButton rbSchnittHotelBAP;
        System.Windows.Forms.RadioButton rbSchnittHotelADS3000;
        System.Windows.Forms.RadioButton rbSchnittHotelHotcom;
        System.Windows.Forms.RadioButton rbSchnittHotelProtel;
        System.Windows.Forms.RadioButton rbSchnittHotelHospAida;
        System.Windows.Forms.RadioButton rbSchnittHotelGastrodat;
        System.Windows.Forms.RadioButton rbSchnittHotelFidelio;
        System.Windows.Forms.RadioButton rbSchnittHotelKein;
        Infragistics.Win.Misc.UltraGroupBox uGroupBoxHotelZiBuch;
        /// <summary>
        /// Four rbSchnittZiBuch radio buttons, with a fifth, rbSchnittZiBuchWG_Haupt, declared near
        /// the end. It joins their mutual exclusion only if it shares their container.
        /// </summary>
        System.Windows.Forms.RadioButton rbSchnittZiBuchWG;
        System.Windows.Forms.RadioButton rbSchnittZiBuchArtikel;
        System.Windows.Forms.RadioButton rbSchnittZiBuchMwSt;
        System.Windows.Forms.RadioButton rbSchnittZiBuchEineSumme;
        Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittSammelrgZimmer;
        private UltraCheckEditor ucbSchnittTischprCheckout;
        System.Windows.Forms.Button btnSchnittHotelPfad;
        System.Windows.Forms.TextBox tbSchnittHotelPfad;
        Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// The only folder dialog declared, while eleven text boxes carry a Pfad stem. Any of their
        /// browse buttons that opens a folder dialog uses this one instance. Its SelectedPath then
        /// carries over from one use to the next.
        /// </summary>
        System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private UltraCheckEditor ucbDiv2LagerHinweisMindBest;
        Infragistics.Win.Misc.UltraGroupBox uGroupBoxBetriebsverw;
        private UltraCheckEditor ucbDiv1BetrVerwFilVerw;
        private UltraCheckEditor ucbDiv1BetrVerwBetrVerw;
        System.Windows.Forms.RadioButton rbDiv1BetrVerwFiliale;
        System.Windows.Forms.RadioButton rbDiv1BetrVerwZentrale;
        UltraLabel ulblDiv2RgFormularTisch900_988;
        private XTextBox.XTextBox xtbDiv2RgDuplBetrag;
        Infragistics.Win.Misc.UltraGroupBox uGroupBoxSammeltische;
        private XTextBox.XTextBox xtbDiv2TischSucheAb;
        Infragistics.Win.Misc.UltraLabel ulblDiv2TischSuchenAb;
        private XTextBox.XTextBox xtbDiv2SammeltSucheAb;
        Infragistics.Win.Misc.UltraLabel ulblDiv2SammeltischSuchenAb;
        /// <summary>
        /// Two radio buttons share the Sammelt stem with uGroupBoxSammeltische and the two XTextBox
        /// search-start fields above.
        /// </summary>
        System.Windows.Forms.RadioButton rbDiv2SammeltRgAufst;
        System.Windows.Forms.RadioButton rbDiv2SammeltLiefersch;
        UltraLabel ultraLabel10;
        UltraGroupBox uGroupBoxAdressSort;
        System.Windows.Forms.RadioButton rbDiv2AdressSortSammelt;
        System.Windows.Forms.RadioButton rbDiv2AdressSortKurzb;
        UltraGroupBox uGroupBoxBonSystemAnzeige;
        System.Windows.Forms.RadioButton rbDiv2BonSystemAnzeigeBetrag;
        System.Windows.Forms.RadioButton rbDiv2BonSystemAnzeigePreis;
        UltraGroupBox uGroupBoxArtikelSort;
        System.Windows.Forms.RadioButton rbDiv2ArtikelSortNr;
        System.Windows.Forms.RadioButton rbDiv2ArtikelSortBez;
        private UltraGroupBox uGroupBoxLagerInvAbsp;
        private System.Windows.Forms.RadioButton rbDiv2LagerInvAbspBestComp;
        private System.Windows.Forms.RadioButton rbDiv2LagerInvAbspNull;
        private UltraCheckEditor ucbDiv1Tischueberg;
        private UltraCheckEditor ucbDiv1TischuebergUmsatz;
        private UltraLabel ultraLabel12;
        private System.Windows.Forms.Button btnSchnittFibuPfad;
        private System.Windows.Forms.TextBox tbSchnittFibuPfad;
        private UltraLabel ultraLabel13;
        private System.Windows.Forms.Button btnDiv1BedAbrPfad;
        private UltraLabel ultraLabel14;
        private System.Windows.Forms.TextBox tbDiv1BedAbrPfad;
        private System.Windows.Forms.TextBox tbSchnittElKartenPfad;
        private System.Windows.Forms.Button btnSchnittElKartenPfad;
        private UltraLabel ultraLabel16;
        private System.Windows.Forms.Button btnSchnittChipPfad;
        private System.Windows.Forms.TextBox tbSchnittChipPfad;
        private UltraLabel ultraLabel15;
        /// <summary>
        /// Four BonLim XTextBox fields and the check editor ucbDiv3Bonierlimit share this group's
        /// stem. The combo editor uceDiv3BonLimZA is declared after the RgText boxes.
        /// </summary>
        private UltraGroupBox uGroupBoxBonierLimit;
        private UltraLabel ultraLabel31;
        private XTextBox.XTextBox xtbDiv3BonLimTischGA;
        private UltraLabel ulblDiv3BonierlimitTischGeldabgabe;
        private XTextBox.XTextBox xtbDiv3BonLimArtikelGA;
        private UltraLabel ultraLabel18;
        private XTextBox.XTextBox xtbDiv3BonLimSperreAbBetrag;
        private UltraLabel ultraLabel17;
        private XTextBox.XTextBox xtbDiv3BonLimHinwAbBetrag;
        private UltraLabel ultraLabel30;
        private UltraCheckEditor ucbDiv3Bonierlimit;
        private UltraGroupBox uGroupBoxRgTexte;
        /// <summary>
        /// Ten plain TextBox fields, tbDiv3RgText_10 down to _1, each followed by its own
        /// UltraLabel. They are separate fields rather than an array, so reaching them by index
        /// needs a lookup by name or a hand-built array.
        /// </summary>
        private System.Windows.Forms.TextBox tbDiv3RgText_10;
        private UltraLabel ultraLabel28;
        private System.Windows.Forms.TextBox tbDiv3RgText_9;
        private UltraLabel ultraLabel27;
        private System.Windows.Forms.TextBox tbDiv3RgText_8;
        private UltraLabel ultraLabel26;
        private System.Windows.Forms.TextBox tbDiv3RgText_7;
        private UltraLabel ultraLabel25;
        private System.Windows.Forms.TextBox tbDiv3RgText_6;
        private UltraLabel ultraLabel24;
        private System.Windows.Forms.TextBox tbDiv3RgText_5;
        private UltraLabel ultraLabel23;
        private System.Windows.Forms.TextBox tbDiv3RgText_4;
        private UltraLabel ultraLabel22;
        private System.Windows.Forms.TextBox tbDiv3RgText_3;
        private UltraLabel ultraLabel21;
        private System.Windows.Forms.TextBox tbDiv3RgText_2;
        private UltraLabel ultraLabel20;
        private System.Windows.Forms.TextBox tbDiv3RgText_1;
        private UltraLabel ultraLabel19;
        private UltraComboEditor uceDiv3BonLimZA;
        /// <summary>
        /// Nine uGroupBoxSonderPreis groups follow: EV, SC, VW, BR, LA, AI, KU, BS and PE. Each has
        /// one XTextBox ending in _P and eleven radio buttons: _1 to _9, _P and _E. The text box
        /// and one radio button share the _P suffix. With one set per group, buttons exclude one
        /// another only inside the same container.
        /// </summary>
        private UltraGroupBox uGroupBoxSonderPreisEV;
        private XTextBox.XTextBox xtbSonderPreisEV_P;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_E;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_P;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_9;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_8;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_7;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_6;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_5;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_4;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_3;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_2;
        private System.Windows.Forms.RadioButton rbSonderPreisEV_1;
        private UltraGroupBox uGroupBoxSonderPreisSC;
        private XTextBox.XTextBox xtbSonderPreisSC_P;
        private UltraLabel ultraLabel40;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_E;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_P;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_9;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_8;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_7;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_6;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_5;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_4;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_3;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_2;
        private System.Windows.Forms.RadioButton rbSonderPreisSC_1;
        private UltraGroupBox uGroupBoxSonderPreisVW;
        private XTextBox.XTextBox xtbSonderPreisVW_P;
        private UltraLabel ultraLabel39;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_E;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_P;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_9;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_8;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_7;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_6;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_5;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_4;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_3;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_2;
        private System.Windows.Forms.RadioButton rbSonderPreisVW_1;
        private UltraGroupBox uGroupBoxSonderPreisBR;
        private XTextBox.XTextBox xtbSonderPreisBR_P;
        private UltraLabel ultraLabel38;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_E;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_P;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_9;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_8;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_7;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_6;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_5;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_4;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_3;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_2;
        private System.Windows.Forms.RadioButton rbSonderPreisBR_1;
        /// <summary>
        /// Like EV, and unlike the other seven SonderPreis groups, LA has no UltraLabel declared
        /// beside its text box.
        /// </summary>
        private UltraGroupBox uGroupBoxSonderPreisLA;
        private XTextBox.XTextBox xtbSonderPreisLA_P;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_E;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_P;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_9;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_8;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_7;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_6;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_5;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_4;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_3;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_2;
        private System.Windows.Forms.RadioButton rbSonderPreisLA_1;
        private UltraGroupBox uGroupBoxSonderPreisAI;
        private XTextBox.XTextBox xtbSonderPreisAI_P;
        private UltraLabel ultraLabel36;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_E;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_P;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_9;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_8;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_7;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_6;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_5;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_4;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_3;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_2;
        private System.Windows.Forms.RadioButton rbSonderPreisAI_1;
        private UltraGroupBox uGroupBoxSonderPreisKU;
        private XTextBox.XTextBox xtbSonderPreisKU_P;
        private UltraLabel ultraLabel35;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_E;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_P;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_9;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_8;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_7;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_6;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_5;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_4;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_3;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_2;
        private System.Windows.Forms.RadioButton rbSonderPreisKU_1;
        private UltraGroupBox uGroupBoxSonderPreisBS;
        private XTextBox.XTextBox xtbSonderPreisBS_P;
        private UltraLabel ultraLabel34;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_E;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_P;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_9;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_8;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_7;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_6;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_5;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_4;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_3;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_2;
        private System.Windows.Forms.RadioButton rbSonderPreisBS_1;
        private UltraGroupBox uGroupBoxSonderPreisPE;
        private XTextBox.XTextBox xtbSonderPreisPE_P;
        private UltraLabel ultraLabel33;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_E;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_P;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_9;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_8;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_7;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_6;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_5;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_4;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_3;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_2;
        private System.Windows.Forms.RadioButton rbSonderPreisPE_1;
        private UltraLabel ultraLabel32;
        /// <summary>
        /// xtbZeitberBegArtAllg and xtbZeitberEndeArtAllg, declared a little below, stand apart
        /// from the ten numbered rows. Each row n has nine XTextBox fields ending in _n: BegArt,
        /// EndeArt, TischVon, TischBis, MinEinh, Toleranz and PrEbene1 to 3, ninety in all.
        /// </summary>
        private XTextBox.XTextBox xtbZeitberBegArtAllg;
        private UltraLabel ultraLabel37;
        private UltraLabel ultraLabel54;
        private UltraLabel ultraLabel53;
        private UltraLabel ultraLabel52;
        private UltraLabel ultraLabel51;
        private UltraLabel ultraLabel50;
        private UltraLabel ultraLabel48;
        private UltraLabel ultraLabel49;
        private UltraLabel ulblZeitberTischbereich;
        private UltraLabel ultraLabel46;
        private UltraLabel ultraLabel45;
        private UltraLabel ultraLabel44;
        private UltraLabel ultraLabel43;
        /// <summary>
        /// Row 1 is declared first, then rows 10 down to 2, and within every row the fields run
        /// from PrEbene3 back to BegArt. None of this order affects layout or tab order, which come
        /// from each control's Location and TabIndex.
        /// </summary>
        private XTextBox.XTextBox xtbZeitberPrEbene3_1;
        private XTextBox.XTextBox xtbZeitberPrEbene2_1;
        private XTextBox.XTextBox xtbZeitberPrEbene1_1;
        private XTextBox.XTextBox xtbZeitberToleranz_1;
        private XTextBox.XTextBox xtbZeitberMinEinh_1;
        private UltraLabel ultraLabel42;
        private XTextBox.XTextBox xtbZeitberTischBis_1;
        private XTextBox.XTextBox xtbZeitberTischVon_1;
        private XTextBox.XTextBox xtbZeitberEndeArt_1;
        private XTextBox.XTextBox xtbZeitberBegArt_1;
        private XTextBox.XTextBox xtbZeitberEndeArtAllg;
        private UltraLabel ultraLabel41;
        private UltraLabel ultraLabel79;
        private UltraLabel ultraLabel80;
        private XTextBox.XTextBox xtbZeitberPrEbene3_10;
        private XTextBox.XTextBox xtbZeitberPrEbene2_10;
        private XTextBox.XTextBox xtbZeitberPrEbene1_10;
        private XTextBox.XTextBox xtbZeitberToleranz_10;
        private XTextBox.XTextBox xtbZeitberMinEinh_10;
        private UltraLabel ultraLabel81;
        private XTextBox.XTextBox xtbZeitberTischBis_10;
        private XTextBox.XTextBox xtbZeitberTischVon_10;
        private XTextBox.XTextBox xtbZeitberEndeArt_10;
        private XTextBox.XTextBox xtbZeitberBegArt_10;
        private UltraLabel ultraLabel76;
        private UltraLabel ultraLabel77;
        private XTextBox.XTextBox xtbZeitberPrEbene3_9;
        private XTextBox.XTextBox xtbZeitberPrEbene2_9;
        private XTextBox.XTextBox xtbZeitberPrEbene1_9;
        private XTextBox.XTextBox xtbZeitberToleranz_9;
        private XTextBox.XTextBox xtbZeitberMinEinh_9;
        private UltraLabel ultraLabel78;
        private XTextBox.XTextBox xtbZeitberTischBis_9;
        private XTextBox.XTextBox xtbZeitberTischVon_9;
        private XTextBox.XTextBox xtbZeitberEndeArt_9;
        private XTextBox.XTextBox xtbZeitberBegArt_9;
        private UltraLabel ultraLabel73;
        private UltraLabel ultraLabel74;
        private XTextBox.XTextBox xtbZeitberPrEbene3_8;
        private XTextBox.XTextBox xtbZeitberPrEbene2_8;
        private XTextBox.XTextBox xtbZeitberPrEbene1_8;
        private XTextBox.XTextBox xtbZeitberToleranz_8;
        private XTextBox.XTextBox xtbZeitberMinEinh_8;
        private UltraLabel ultraLabel75;
        private XTextBox.XTextBox xtbZeitberTischBis_8;
        private XTextBox.XTextBox xtbZeitberTischVon_8;
        private XTextBox.XTextBox xtbZeitberEndeArt_8;
        private XTextBox.XTextBox xtbZeitberBegArt_8;
        private UltraLabel ultraLabel70;
        private UltraLabel ultraLabel71;
        private XTextBox.XTextBox xtbZeitberPrEbene3_7;
        private XTextBox.XTextBox xtbZeitberPrEbene2_7;
        private XTextBox.XTextBox xtbZeitberPrEbene1_7;
        private XTextBox.XTextBox xtbZeitberToleranz_7;
        private XTextBox.XTextBox xtbZeitberMinEinh_7;
        private UltraLabel ultraLabel72;
        private XTextBox.XTextBox xtbZeitberTischBis_7;
        private XTextBox.XTextBox xtbZeitberTischVon_7;
        private XTextBox.XTextBox xtbZeitberEndeArt_7;
        private XTextBox.XTextBox xtbZeitberBegArt_7;
        private UltraLabel ultraLabel67;
        private UltraLabel ultraLabel68;
        private XTextBox.XTextBox xtbZeitberPrEbene3_6;
        private XTextBox.XTextBox xtbZeitberPrEbene2_6;
        private XTextBox.XTextBox xtbZeitberPrEbene1_6;
        private XTextBox.XTextBox xtbZeitberToleranz_6;
        private XTextBox.XTextBox xtbZeitberMinEinh_6;
        private UltraLabel ultraLabel69;
        private XTextBox.XTextBox xtbZeitberTischBis_6;
        private XTextBox.XTextBox xtbZeitberTischVon_6;
        private XTextBox.XTextBox xtbZeitberEndeArt_6;
        private XTextBox.XTextBox xtbZeitberBegArt_6;
        private UltraLabel ultraLabel64;
        private UltraLabel ultraLabel65;
        private XTextBox.XTextBox xtbZeitberPrEbene3_5;
        private XTextBox.XTextBox xtbZeitberPrEbene2_5;
        private XTextBox.XTextBox xtbZeitberPrEbene1_5;
        private XTextBox.XTextBox xtbZeitberToleranz_5;
        private XTextBox.XTextBox xtbZeitberMinEinh_5;
        private UltraLabel ultraLabel66;
        private XTextBox.XTextBox xtbZeitberTischBis_5;
        private XTextBox.XTextBox xtbZeitberTischVon_5;
        private XTextBox.XTextBox xtbZeitberEndeArt_5;
        private XTextBox.XTextBox xtbZeitberBegArt_5;
        private UltraLabel ultraLabel61;
        private UltraLabel ultraLabel62;
        private XTextBox.XTextBox xtbZeitberPrEbene3_4;
        private XTextBox.XTextBox xtbZeitberPrEbene2_4;
        private XTextBox.XTextBox xtbZeitberPrEbene1_4;
        private XTextBox.XTextBox xtbZeitberToleranz_4;
        private XTextBox.XTextBox xtbZeitberMinEinh_4;
        private UltraLabel ultraLabel63;
        private XTextBox.XTextBox xtbZeitberTischBis_4;
        private XTextBox.XTextBox xtbZeitberTischVon_4;
        private XTextBox.XTextBox xtbZeitberEndeArt_4;
        private XTextBox.XTextBox xtbZeitberBegArt_4;
        private UltraLabel ultraLabel58;
        private UltraLabel ultraLabel59;
        private XTextBox.XTextBox xtbZeitberPrEbene3_3;
        private XTextBox.XTextBox xtbZeitberPrEbene2_3;
        private XTextBox.XTextBox xtbZeitberPrEbene1_3;
        private XTextBox.XTextBox xtbZeitberToleranz_3;
        private XTextBox.XTextBox xtbZeitberMinEinh_3;
        private UltraLabel ultraLabel60;
        private XTextBox.XTextBox xtbZeitberTischBis_3;
        private XTextBox.XTextBox xtbZeitberTischVon_3;
        private XTextBox.XTextBox xtbZeitberEndeArt_3;
        private XTextBox.XTextBox xtbZeitberBegArt_3;
        private UltraLabel ultraLabel55;
        private UltraLabel ultraLabel56;
        private XTextBox.XTextBox xtbZeitberPrEbene3_2;
        private XTextBox.XTextBox xtbZeitberPrEbene2_2;
        private XTextBox.XTextBox xtbZeitberPrEbene1_2;
        private XTextBox.XTextBox xtbZeitberToleranz_2;
        private XTextBox.XTextBox xtbZeitberMinEinh_2;
        private UltraLabel ultraLabel57;
        private XTextBox.XTextBox xtbZeitberTischBis_2;
        private XTextBox.XTextBox xtbZeitberTischVon_2;
        private XTextBox.XTextBox xtbZeitberEndeArt_2;
        private XTextBox.XTextBox xtbZeitberBegArt_2;
        /// <summary>
        /// Check editors with the Tagesw stem start here and recur through the rest of the list, up
        /// to ucbTageswKassabuch and ucbTageswNullsummen.
        /// </summary>
        private UltraCheckEditor ucbTageswVerbHotelReKorr;
        private UltraCheckEditor ucbTageswBedAufstEigeneSeite;
        private UltraCheckEditor ucbTageswZiAufstRgProZi;
        private UltraCheckEditor ucbTageswZiAufst;
        private UltraCheckEditor ucbTageswTrotzO_Ti_Liste;
        private UltraCheckEditor ucbTageswVerbHotel;
        private UltraCheckEditor ucbTageswAusgProBetr;
        private UltraCheckEditor ucbTageswBedAufst;
        private UltraCheckEditor ucbTageswStornos;
        /// <summary>
        /// Shares its stem with the bool declared near the top of the class. The control's Checked
        /// state and that field are separate storage.
        /// </summary>
        private UltraCheckEditor ucbTageswTrotzO_Ti;
        private UltraCheckEditor ucbTageswSteuerausw;
        private UltraLabel ultraLabel87;
        private UltraCheckEditor ucbTageswBonNr0;
        private UltraCheckEditor ucbTageswO_Ti_Abschl_RgDruck;
        private UltraCheckEditor ucbTageswO_Ti_Abschl;
        private UltraCheckEditor ucbTageswDrucken;
        /// <summary>
        /// Pairs by stem with the check editor ucbTageswBedAbr declared two fields below.
        /// </summary>
        private XTextBox.XTextBox xtbTageswBedAbrAnzahl;
        private UltraLabel ultraLabel86;
        private UltraCheckEditor ucbTageswBedAbr;
        private XTextBox.XTextBox xtbTageswWSNR;
        /// <summary>
        /// Four rbTageswModus radio buttons: three declared right below and rbTageswModusManAuto
        /// later. That fourth button is exclusive with them only if it sits in the same container.
        /// </summary>
        private UltraGroupBox uGroupBoxTageswModus;
        private System.Windows.Forms.RadioButton rbTageswModusKasse;
        private System.Windows.Forms.RadioButton rbTageswModusTrans;
        private System.Windows.Forms.RadioButton rbTageswModusMan;
        private UltraLabel ultraLabel85;
        private UltraDateTimeEditor uDateTimeTagesw;
        private UltraCheckEditor ucbTageswProgEnde;
        private UltraLabel ultraLabel84;
        private System.Windows.Forms.RadioButton rbSchnittFibuWinline;
        private System.Windows.Forms.RadioButton rbSchnittHotelLima;
        private UltraCheckEditor ucbSchnittChipsaldenKartei;
        private UltraCheckEditor ucbSchnittHotelProtelOption;
        private UltraCheckEditor ucbSchnittHotelSondertische;
        private UltraCheckEditor ucbSchnittHotelFidelioOption;
        private UltraCheckEditor ucbDiv2PosZwRg;
        private UltraCheckEditor ucbDiv2PosRg;
        private UltraCheckEditor ucbDiv1BedAbrZimmerSumme;
        private UltraCheckEditor ucbTageswUmsNeutrNichtAnf;
        private System.Windows.Forms.Button btnDiv1BedAbrPfadInfo;
        private System.Windows.Forms.Button btnSchnittFibuPfadInfo;
        private System.Windows.Forms.Button btnSchnittHotelPfadInfo;
        /// <summary>
        /// Groups by stem a combo editor and two plain text boxes: the combo uComboEditorDiv1Staat
        /// and the text boxes tbDiv1BetriebsNr and tbDiv1Ort.
        /// </summary>
        private UltraGroupBox uGroupBoxOrtStaatBetrieb;
        private UltraComboEditor uComboEditorDiv1Staat;
        private System.Windows.Forms.TextBox tbDiv1BetriebsNr;
        private UltraLabel ultraLabel93;
        private UltraLabel ultraLabel94;
        private System.Windows.Forms.TextBox tbDiv1Ort;
        private UltraLabel ultraLabel95;
        /// <summary>
        /// The first of eight suffixed ucbDiv1BetrVerwFilVerw check editors spread through the rest
        /// of the list. The unsuffixed ucbDiv1BetrVerwFilVerw above is a ninth, separate control,
        /// and ulblDiv1BetrVerwFilVerwExport shares their stem.
        /// </summary>
        private UltraCheckEditor ucbDiv1BetrVerwFilVerwLagerImport;
        UltraLabel ulblDiv2RgFormularTisch989;
        System.Windows.Forms.RadioButton rbSchnittFibuBMD_X3000;
        /// <summary>
        /// In Infragistics, an UltraDropDownButton shows the control held by its popup container
        /// when opened. The WG and TA suffixes line these up with the two list views and tooltips
        /// declared at the top.
        /// </summary>
        private UltraDropDownButton uDropDownBtnDiv2ProtokollWG;
        private UltraPopupControlContainer upccProtokollWG;
        private UltraPopupControlContainer upccProtokollTA;
        private UltraDropDownButton uDropDownBtnTageswProtokollTA;
        private UltraLabel ultraLabel91;
        /// <summary>
        /// Same layout as the PseudoZi ranges: three von/bis pairs declared as Von1, Bis3, Von3,
        /// Bis2, Von2, Bis1, matched only by their suffix.
        /// </summary>
        private XTextBox.XTextBox xtbSchnittKontoVon1;
        private XTextBox.XTextBox xtbSchnittKontoBis3;
        private XTextBox.XTextBox xtbSchnittKontoVon3;
        private UltraLabel ultraLabel83;
        private XTextBox.XTextBox xtbSchnittKontoBis2;
        private XTextBox.XTextBox xtbSchnittKontoVon2;
        private UltraLabel ultraLabel88;
        private XTextBox.XTextBox xtbSchnittKontoBis1;
        private UltraLabel ultraLabel89;
        private UltraLabel ultraLabel90;
        private UltraLabel ultraLabel92;
        private UltraCheckEditor ucbDiv2KDispBon;
        private System.Windows.Forms.TextBox tbDiv3GrafikPfad_1;
        private UltraLabel ultraLabel105;
        private System.Windows.Forms.Button btnDiv3GrafikPfad_1;
        /// <summary>
        /// The only file-open dialog declared, used by name alongside the Grafik path box and its
        /// browse and delete buttons. Its FileName and InitialDirectory stay set on the instance
        /// between uses.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnDiv3GrafikPfadDel_1;
        private UltraCheckEditor ucbSchnittGaesteImp;
        private UltraCheckEditor ucbDiv1BedAbrArtikeldetails;
        private System.Windows.Forms.RadioButton rbSchnittHotelHS3Komfort;
        /// <summary>
        /// Three combo editors sharing the uceDiv2RgForm stem, suffixed IK, Sofortbon and Bartisch.
        /// </summary>
        private UltraComboEditor uceDiv2RgFormIK;
        private UltraComboEditor uceDiv2RgFormSofortbon;
        private UltraComboEditor uceDiv2RgFormBartisch;
        private UltraLabel ultraLabel96;
        private UltraLabel ultraLabel97;
        private UltraCheckEditor ucbSchnittxbonusMarketingTool;
        private System.Windows.Forms.TextBox tbSchnittMarketingToolPfad;
        private System.Windows.Forms.Button btnSchnittMarketingToolPfad;
        private UltraCheckEditor ucbDiv1BetrVerwFilVerwBedExport;
        private UltraLabel ultraLabel98;
        private UltraComboEditor uceDiv2ProtBetragKomma;
        private UltraComboEditor uceDiv2ProtMengeKomma;
        private UltraLabel ultraLabel99;
        private UltraPictureBox ultraPictureBox1;
        private System.Windows.Forms.TextBox tbTageswEmail;
        private UltraLabel ultraLabel100;
        private System.Windows.Forms.TextBox tbSchnittImportLSPfad;
        private System.Windows.Forms.Button btnSchnittImportLSPfad;
        private UltraLabel ultraLabel101;
        private UltraCheckEditor ucbTageswWgHaupt;
        private UltraCheckEditor ucbDiv1BetrVerwFilVerwArtExport;
        private UltraLabel ulblDiv1BetrVerwFilVerwExport;
        private UltraCheckEditor ucbDiv1BetrVerwFilVerwGastExport;
        private UltraCheckEditor ucbDiv1BetrVerwFilVerwLiefExport;
        private System.Windows.Forms.TextBox tbSchnittSchankkreditPfad;
        private System.Windows.Forms.Button btnSchnittSchankkreditPfad;
        private UltraLabel ultraLabel102;
        private UltraCheckEditor ucbTageswKreditLogDel;
        private UltraGroupBox uGroupBoxRabatt;
        /// <summary>
        /// Ten XTextBox fields, xtbRabatt_10 down to _1, each followed by an UltraLabel. The label
        /// numbers do not follow the suffixes: ultraLabel110 comes after _5 and ultraLabel111 after
        /// _1. They are no guide to which box is which.
        /// </summary>
        private XTextBox.XTextBox xtbRabatt_10;
        private UltraLabel ultraLabel116;
        private XTextBox.XTextBox xtbRabatt_9;
        private UltraLabel ultraLabel115;
        private XTextBox.XTextBox xtbRabatt_8;
        private UltraLabel ultraLabel114;
        private XTextBox.XTextBox xtbRabatt_7;
        private UltraLabel ultraLabel113;
        private XTextBox.XTextBox xtbRabatt_6;
        private UltraLabel ultraLabel112;
        private XTextBox.XTextBox xtbRabatt_5;
        private UltraLabel ultraLabel110;
        private XTextBox.XTextBox xtbRabatt_4;
        private UltraLabel ultraLabel109;
        private XTextBox.XTextBox xtbRabatt_3;
        private UltraLabel ultraLabel108;
        private XTextBox.XTextBox xtbRabatt_2;
        private UltraLabel ultraLabel107;
        private XTextBox.XTextBox xtbRabatt_1;
        private UltraLabel ultraLabel111;
        private UltraGroupBox uGroupBoxTageswAutom;
        private UltraCheckEditor ucbTageswRabatt;
        private UltraCheckEditor ucbDiv1BetrVerwTouchbelegungProBetrieb;
        private UltraLabel ultraLabel117;
        private UltraCheckEditor ucbDiv1TouchAktualTransProg;
        private System.Windows.Forms.RadioButton rbTageswModusManAuto;
        /// <summary>
        /// The two Auswertungen fields use different types: an XTextBox for FrueherTage and a plain
        /// TextBox for FrueherAusnahmen.
        /// </summary>
        private XTextBox.XTextBox xtbDiv2AuswertungenFrueherTage;
        private System.Windows.Forms.TextBox tbDiv2AuswertungenFrueherAusnahmen;
        private UltraLabel ultraLabel118;
        private UltraCheckEditor ucbDiv2LagerInvEingabeChefpasswort;
        /// <summary>
        /// Two plain buttons. Declaring them does not make either one the form's AcceptButton or
        /// CancelButton, which are separate Form properties.
        /// </summary>
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.RadioButton rbSchnittFibuBMD_EucaSoft;
        private System.Windows.Forms.Button btnSchnittWawiPfad;
        private System.Windows.Forms.TextBox tbSchnittWawiPfad;
        private UltraLabel ultraLabel119;
        /// <summary>
        /// Holds four rbSchnittWawi radio buttons. The tbSchnittWawiPfad box and its browse button
        /// are declared just before the group box.
        /// </summary>
        private UltraGroupBox uGroupBoxWawi;
        private System.Windows.Forms.RadioButton rbSchnittWawiKost;
        private System.Windows.Forms.RadioButton rbSchnittWawiNecta;
        private System.Windows.Forms.RadioButton rbSchnittWawiKein;
        private System.Windows.Forms.RadioButton rbSchnittWawiBMD_X3000;
        /// <summary>
        /// One XTextBox and its label share the GS_Intern stem with this group box.
        /// </summary>
        private UltraGroupBox uGroupBoxGS_intern;
        private XTextBox.XTextBox xtbGS_Intern_GueltigTage;
        private UltraLabel ultraLabel121;
        private UltraCheckEditor ucbTageswKassabuch;
        private UltraCheckEditor ucbTageswNullsummen;
        private System.Windows.Forms.RadioButton rbSchnittFibuSage50;
        private UltraCheckEditor ucbDiv2LagerWE_BestandAendern;
        /// <summary>
        /// The fourth Diverses tab page. The uGroupBoxAutoEAN group after it has a check editor and
        /// three XTextBox fields: Praefix, ArtikelVon and ArtikelBis.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlDiverses4;
        private UltraGroupBox uGroupBoxAutoEAN;
        private UltraCheckEditor ucbDiv4AutoEAN;
        private XTextBox.XTextBox xtbDiv4AutoEAN_Praefix;
        private UltraLabel ultraLabel103;
        private XTextBox.XTextBox xtbDiv4AutoEAN_ArtikelBis;
        private UltraLabel ultraLabel104;
        private XTextBox.XTextBox xtbDiv4AutoEAN_ArtikelVon;
        private UltraLabel ultraLabel106;
        private UltraCheckEditor ucbDiv1BetrVerwFilVerwArtSchankZuExport;
        private UltraCheckEditor ucbDiv1BetrVerwFilVerwArtMixMatchExport;
        private UltraCheckEditor ucbDiv1BetrVerwFilVerwKartenExport;
        private UltraCheckEditor ucbBedAnmeldungChefTische;
        private UltraLabel ultraLabel1;
        private UltraCheckEditor ucbDiv2IK_Duplikat;
        /// <summary>
        /// A standard PrintPreviewDialog. It previews only the PrintDocument assigned to its
        /// Document property.
        /// </summary>
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.TextBox tbSchnittKDispPfad;
        private System.Windows.Forms.Button btnSchnittKDispPfad;
        private UltraLabel ultraLabel5;
        private UltraCheckEditor ucbDiv1BedAbrSchicht;
        private System.Windows.Forms.Button btnDiv1BedAbrSchichtInfo;
        private UltraCheckEditor ucbDiv1BetrVerwBetrVerwArbx;
        private UltraCheckEditor ucbSchnittHotelAnAbreiseFarbe;
        private System.Windows.Forms.RadioButton rbSchnittZiBuchWG_Haupt;
        UltraLabel ulblSchnittHotelFidelio2;
        UltraLabel ulblSchnittHotelFidelio;
        UltraComboEditor uceSchnittHotelFidelioKostenstellen;
        /// <summary>
        /// A third AdressSort radio button, declared at the very end and apart from
        /// rbDiv2AdressSortSammelt and rbDiv2AdressSortKurzb. It joins their mutual exclusion only
        /// if its parent is the same container.
        /// </summary>
        private System.Windows.Forms.RadioButton rbDiv2AdressSortNachname;
    }
}
