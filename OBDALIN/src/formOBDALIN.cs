/*
 * Declares the state of one WinForms form: Pervasive PSQL data-access objects, static values
 * shared with other classes, lookup arrays and lists, many bool and int settings flags, and the
 * Infragistics and standard controls placed on its tab pages. No methods appear here, so each
 * field starts at its C# default (null, 0 or false) until other code of the form assigns it, and
 * using a member of a still-null field throws NullReferenceException. Static fields exist once per
 * type, so every instance and outside class reads and writes the same copy, and their values
 * outlive a closed form. Many controls come in families that share a name stem and differ only by
 * a letter suffix A to H or a number suffix, so a change to one member usually has to be repeated
 * for its siblings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using XTextBox;
using kahelp;
using Infragistics.Win.UltraWinGrid;
using Pervasive.Data.SqlClient;
using BtLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinTabControl;

namespace OBDALIN
{
    #region Klasse

    public partial class formOBDALIN : System.Windows.Forms.Form
    {
        #region Variablendefinition

        #region private

        /// <summary>
        /// As a field rather than a local, the SQL text survives between method calls, and any
        /// method that assigns it replaces whatever statement an earlier method built, so a
        /// statement has to be executed before another method reuses the field.
        /// </summary>
        private string sSQL;

        /// <summary>
        /// This is static, so one connection object is shared by every instance of this form and by
        /// any class that reads formOBDALIN._con. Closing, disposing or replacing it here
        /// affects all of them, and it stays alive after this form is closed.
        /// </summary>
        public static PsqlConnection _con;
        /// <summary>
        /// Public instance field: any code holding a reference to the form can replace this command
        /// or change its text and parameters, and the form's own methods see that change the next
        /// time they use it.
        /// </summary>
        public PsqlCommand cmd;
        /// <summary>
        /// Kept per instance rather than per call, so every method that uses it shares one adapter
        /// and whatever select, insert, update or delete commands were last set on it.
        /// </summary>
        private PsqlDataAdapter _da;
        /// <summary>
        /// As a field, a reader opened in one method stays open after that method returns, until
        /// Close or Dispose is called on it.
        /// </summary>
        private PsqlDataReader _dr;

        /// <summary>
        /// Null until assigned; string concatenation treats null as empty text, while Path.Combine
        /// throws ArgumentNullException for a null argument, so an unset value behaves differently
        /// depending on how it is read.
        /// </summary>
        private string sDataPath;

        private string sPRSTART;
        /// <summary>
        /// A short only holds -32768 to 32767; storing an int result needs an explicit cast, which
        /// in an unchecked context wraps out-of-range values, for example 40000 becomes 40000 -
        /// 65536 = -25536.
        /// </summary>
        private short retval;
        private bool bExit;
        /// <summary>
        /// Static, so a single value is shared by every instance and is readable as
        /// formOBDALIN.sMyWSNR from other classes; a second instance that assigns it overwrites
        /// what the first one set.
        /// </summary>
        public static string sMyWSNR;
        /// <summary>
        /// Also static and shared, whereas sWSNRalt below is an instance field, so a value copied
        /// from here into sWSNRalt belongs to one form object while sWSNR itself stays common to
        /// all.
        /// </summary>
        public static string sWSNR;
        private string sWSNRalt;

        /// <summary>
        /// Static: every instance and every class that reads formOBDALIN.help works on the same
        /// object, which is null until some code assigns it.
        /// </summary>
        public static clsKahelp help;

        private bool bAlreadyFocused;

        /// <summary>
        /// A DataTable keeps its rows in memory and tracks each row's RowState (Added, Modified,
        /// Deleted) until AcceptChanges is called; DbDataAdapter.Update uses that state to choose
        /// the statement it sends for each row.
        /// </summary>
        private DataTable _tblWS;
        
        /// <summary>
        /// Declared among the private variables instead of with the other controls further down, so
        /// it is easy to miss when searching the control list.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridWS;

        /// <summary>
        /// WinForms disposes a form shown with Show once it is closed, so reusing this stored
        /// reference afterwards throws ObjectDisposedException unless a new instance is assigned; a
        /// form shown with ShowDialog is not disposed on close.
        /// </summary>
        private formOBDALINformDrucker frmDrucker;

        /// <summary>
        /// Stored values that default to 0; nothing here ties them to the item counts of
        /// ulvTischRaeume or ulvTischTiGruppen, so readers depend on whichever code last assigned
        /// them.
        /// </summary>
        private int iULV_TischRaeumeCount;
        private int iULV_TischGruppenCount;

        /// <summary>
        /// One UltraToolTipInfo reference: every control it is attached to shares that object, so
        /// changing its text changes the tooltip on all of them.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo;
        /// <summary>
        /// The three tooltip strings match by name stem the nine-box families tbFormBonStTiGr_n,
        /// tbFormBonStLa_n and tbFormBonStSc_n declared further down.
        /// </summary>
        private string sTooltipFormBonStTiGr;
        private string sTooltipFormBonStLa;
        private string sTooltipFormBonStSc;
        
        /// <summary>
        /// Static and shared by all instances; false until some code sets it, so a reader that runs
        /// before that sees false.
        /// </summary>
        public static bool bFunkKreditkarte;

        /// <summary>
        /// setzt ErlRaumNr pro Arbeitsplatz
        /// </summary>
        private string[] sArrayErlRaumNr;

        /// <summary>
        /// setzt TiGr pro Arbeitsplatz
        /// </summary>
        private string[] sArrayErlTiGr;

        /// <summary>
        /// Null until a List is created; calling Count, Add or Contains before that throws
        /// NullReferenceException.
        /// </summary>
        private List<string> sListPreisePrior;

        /// <summary>
        /// enthält die erlaubten Buchstaben für das Arbeiten mit Formularen 
        /// (nur von diesen gibt es Tabellen)
        /// </summary>
        public static List<char> chListFormBons;

        //Jagged-Array für die Bonformulare: 
        /// <summary>
        /// enthält Nr, das Formular in Abhängigkeit vom Bon (vorher wurde ermittelt, bei welchem Index sich 
        /// das jeweilige Bon in chListFormBons befindet) z.B. chListFormBons.IndexOf('A') ergibt 0
        /// sowie (sofern vorhanden), den Namen des Tabellenfeldes (z.B. for_Konzept_A), er Beschreibung des Bons 
        /// (in der Tabelle Bediener) und das Feld der Anzahl der auszudruckenden Exemplare 
        /// (Tabelle Bediener, z.B. for_Konzept_Anz_Bon_A)
        /// </summary>
        private object[][,] oJagArrayForm;

        /// <summary>
        /// enthält den Index, unter dem das Objekt (Element) im Jagges array oder oder 
        /// Kombinationslistenfeld steht
        /// </summary>
        private List<int> iListFormIndex;
        
        /// <summary>
        /// Null until assigned; it shares the Offline stem with btnFormDruckerOffline and
        /// udtFormLetzteOfflKop.
        /// </summary>
        private string sDruckerUmlOffline;

        /// <summary>
        /// The default 0 equals the index of the first entry: per the comment on oJagArrayForm,
        /// chListFormBons.IndexOf('A') gives 0, so an unset value cannot be told apart from the
        /// first bon.
        /// </summary>
        private int iFormIndexBon;        

        /// <summary>
        /// enthält iFormIndexBon
        /// </summary>
        private int iFormBonStAktiv;        

        /// <summary>
        /// Null until assigned; it holds a file name as text, and openFileDialogForm further down
        /// keeps its own FileName separately.
        /// </summary>
        private string sFormFileName;

        /// <summary>
        /// enthält e! control der Formulare, für das ein Dreieck als Anzeigewert Kurztext der Texte ->
        /// wird gesetzt bei setzen der TextAnzeiger in der FormulareView
        /// </summary>
        private string sFormActiveCtrl;

        /// <summary>
        /// Both lists hold strings rather than control references, are null until created, and
        /// accept duplicates, since List&lt;string&gt; does not reject them.
        /// </summary>
        private List<string> sListFormReportCtrls;
        private List<string> sListFormDruckerCtrls;
        /// <summary>
        /// Three parallel sets by suffix 1, 2 and 3 (Adr, Comm and OPOS_Port); the ints default to
        /// 0, so 0 cannot be told apart from a value that was never loaded, and the port strings
        /// stay null until assigned.
        /// </summary>
        private int iCashdrawerIO_Adr1;
        private int iCashdrawerIO_Adr2;
        private int iCashdrawerIO_Adr3;
        private int iCashdrawerIO_Comm1;
        private int iCashdrawerIO_Comm2;
        private int iCashdrawerIO_Comm3;
        private int iCashdrawerIO_RetVal;
        private string sCashdrawerOPOS_Port1;
        private string sCashdrawerOPOS_Port2;
        private string sCashdrawerOPOS_Port3;

        /// <summary>
        /// Bool flags default to false and ints to 0, so each keeps that value unless the form's
        /// loading code sets it.
        /// </summary>
        private bool bTransWallaMinikonzentrator;
        private int iTransWallaArtikelNrAdd;
        private bool bTransWallaEuromaster;
        private bool bTransWallaWVS;
        private bool bTransGruberVMPS;

        private bool bTransE8DebitNichtAendern;
        private bool bTransE8DebitPlus1;
        /// <summary>
        /// Stored as two independent ints, so any ordering between the lower and upper value, like
        /// iTransE9DebitMinus1vonArt and iTransE9DebitMinus1bisArt further down, is up to the code
        /// that sets them.
        /// </summary>
        private int iTransE8AusgangVon;
        private int iTransE8AusgangBis;
        private bool bTransE8SchnittstUmsch;
        private bool bTransE8Tisch;
        private bool bTransE8_ISB;
        private bool bTransE8_TischFreigabe;
        private bool bTransE9DebitMinus1;
        private int iTransE9DebitMinus1vonArt;
        private int iTransE9DebitMinus1bisArt;
        private bool bTrans_E8_E9_KreditKellner;
        private bool bTrans_E8_E9_KreditMenge;
        private bool bTransE9Checksumme;

        /// <summary>
        /// Ints default to 0 until loaded; a 0 read here may simply mean the value was never set.
        /// </summary>
        private int iTransTBT_Schanknummern;

        private int iTransTBT_Din66019_SchankNrNichtAdd;
        private int iTransDin66019KassenMasterNr;
        private int iTransDin66019AnzZapfkoepfe;
        private int iTransDin66019AnzBonterminals;
        private int iTransDin66019AnzBediener;
        private bool bTransDin66019PreisUebernahme;
        private int iTransDin66019AnzNachkomma;
        private bool bTransSchankDebitGesamtLog;

        /// <summary>
        /// Note the casing: bTouchBelegungProBetrieb and bTouchbelegungAktualisieren below differ
        /// in the capital B, and C# identifiers are case-sensitive, so a search has to match each
        /// spelling exactly.
        /// </summary>
        private bool bTouchBelegungProBetrieb;
    private bool bTouchbelegungAktualisieren;

    private bool bZeileLeer;

        /// <summary>
        /// Both form references follow the same disposal rule as frmDrucker; they share name stems
        /// with btnFormDruckerSeiteneinzug, btnFormDruckerAlias, oArrayDruckerSeiteneinzug and
        /// sArrayDruckerAliase.
        /// </summary>
        private formOBDALINformDruckerSeiteneinzug frmOBDALINformDruckerSeiteneinzug;
        private formOBDALINformDruckerAliase frmOBDALINformDruckerAlias;

        /// <summary>
        /// Rectangular arrays: every row has the same column count, fixed at creation, with
        /// GetLength(0) giving rows and GetLength(1) columns; growing one means allocating a new
        /// array and copying, and object entries need casts when read.
        /// </summary>
        private object[,] oArrayDruckerSeiteneinzug;
        private string[,] sArrayDruckerAliase;

        /// <summary>
        /// Plain bool defaulting to false; it stays false unless some code sets it.
        /// </summary>
        private bool bWait;
        /// <summary>
        /// Null until created; List&lt;int&gt; keeps insertion order and allows duplicates.
        /// </summary>
        private List<int> iListCom;
        /// <summary>
        /// A control declared among the private variables rather than with the designer controls
        /// below.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxSave;

        /// <summary>
        /// Public field, so any code can assign or replace the parent form; it is null until set,
        /// and this form does not track later changes to the parent.
        /// </summary>
        public System.Windows.Forms.Form _formParent;

        /// <summary>
        /// bei Aufrufen von...InitializeControls: das jeweilige bool wird auf true gesetzt -> 
        /// dann wird bei Aufruf von WriteDB... nicht auf gültigkeit der Eingabe bei Aktion 
        /// zu numerischen (int), Zeiten und Datum geprüft, da Umwandlung im CPersehelp.WriteData
        /// int i = Convert.ToInt32(true): int i = 1!!
        /// </summary>
        private bool bInitializedPreise;
        /// <summary>
        /// Each flag starts false and is independent, so initializing one group's controls does not
        /// mark the others; by name they correspond to the tab pages ultraTabPageControlPreise,
        /// Schnittstellen, Transfer and COM.
        /// </summary>
        private bool bInitializedSchnittstellen;
        private bool bInitializedTransfer;
        private bool bInitializedCOM;

        /// <summary>
        /// enthält den Inhalt die Container, der die controls und ihren Objecttyp, Objektnamen,
        /// Wert sowie verschiedene gestationierte Controls enthält
        /// </summary>
        private System.Windows.Forms.Control.ControlCollection ctrlPr;
        /// <summary>
        /// A ControlCollection is the live Controls collection of the control it came from, not a
        /// snapshot, so controls added to or removed from that owner show up here immediately.
        /// </summary>
        private System.Windows.Forms.Control.ControlCollection ctrlSc;
        private System.Windows.Forms.Control.ControlCollection ctrlTr;
        private System.Windows.Forms.Control.ControlCollection ctrlCo;

    /// <summary>
    /// Defaults to false until the form's loading code sets it.
    /// </summary>
    private bool bSB_Modus;

    #endregion
        #endregion

        /// <summary>
        /// From here on the fields are designer-style controls and a report-designer form; each is
        /// null until it is created and assigned. The report-designer reference follows the same
        /// disposal rule as frmDrucker and shares its stem with btnRptDesigner.
        /// </summary>
        private formOBDALINreportDesigner _formOBDALINreportDesigner;
        private UltraTabControl ultraTabControl1;
        /// <summary>
        /// In an UltraTabControl, controls placed on the shared controls page are shown on every
        /// tab rather than on one page.
        /// </summary>
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControlDiverses;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxArbPlatzArt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivOM_ZI_SortZI;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivOM_RgAnzVor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivSB_Loesung;
        private UltraTabPageControl ultraTabPageControlTisch;
        private UltraTabPageControl ultraTabPageControlFormulare;
        private UltraTabPageControl ultraTabPageControlSchnittstellen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivVollbild;
        private UltraTabPageControl ultraTabPageControlPreise;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms; otherwise SelectedPath
        /// keeps its previous value, so the result has to be checked before the path is used.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxGrafikBonSystem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivGrafikButtonsOhneFarbverlauf;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivGrafikKraeftigeFarben;
        /// <summary>
        /// WinForms radio buttons only exclude one another when they share the same parent
        /// container, so which ones form a group depends on where each is added, not on this
        /// declaration order.
        /// </summary>
        private System.Windows.Forms.RadioButton rbDivOM_Sol;
        private System.Windows.Forms.RadioButton rbDivOM_DonMax;
        private Button btnUp;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private XTextBox.XTextBox xtbWSNR;
        private Button btnDown;
        private TextBox tbWS_Name;
        private Button btnKopieren;
        private Button btnLoeschen;
        private XTextBox.XTextBox xtbDivOM_IniNr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private XTextBox.XTextBox xtbDivOM_Code;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivOM_ZI_SortName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivOM_RgAnzNach;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxRgDruck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivRgDruckFrage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivRgDruckKein;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivRgDruckVerpfl;
        /// <summary>
        /// With an UltraComboEditor, SelectedIndex is -1 when no item is chosen, so code reading
        /// SelectedItem or Value has to handle that case.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDivBed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxBonSort;
        private RadioButton rbDivBonSortKZ;
        private RadioButton rbDivBonSortEingabe;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxRgSort;
        private RadioButton rbDivRgSortWG;
        private RadioButton rbDivRgSortKZ;
        private RadioButton rbDivRgSortEingabe;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxNachBon;
        private RadioButton rbDivNachBonTischEing;
        private RadioButton rbDivNachBonBedEing;
        /// <summary>
        /// Paired by name with the check editor ucbDivPwVorg on the next line.
        /// </summary>
        private XTextBox.XTextBox xtbDivPwVorg;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivPwVorg;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivProgstartBonier;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxLager;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDivLager;
        private RadioButton rbDivLagerNr;
        private RadioButton rbDivLagerBed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxKarten;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDivKarteLager;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDivKarteMenu;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDivKarte;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDivBetriebe;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTischZuordnZiTi;
        private XTextBox.XTextBox xtbTischVorgabe;
        private Infragistics.Win.Misc.UltraLabel ulblTischVorgabe;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTischZuordnTiZi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTischEingUeberspr;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTischGleichZimmer;
        private UltraTabPageControl ultraTabPageControlTransfer;
        private UltraTabPageControl ultraTabPageControlCOM;
        private XTextBox.XTextBox xtbTischAusnahmeBis4;
        private XTextBox.XTextBox xtbTischAusnahmeVon4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        /// <summary>
        /// The Von/Bis text boxes are numbered 1 to 4 with no underscore, unlike the tbForm..._n
        /// controls, so code that builds names from a stem and a number has to use this exact
        /// pattern.
        /// </summary>
        private XTextBox.XTextBox xtbTischAusnahmeVon1;
        private XTextBox.XTextBox xtbTischAusnahmeBis3;
        private XTextBox.XTextBox xtbTischAusnahmeVon3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private XTextBox.XTextBox xtbTischAusnahmeBis2;
        private XTextBox.XTextBox xtbTischAusnahmeVon2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private XTextBox.XTextBox xtbTischAusnahmeBis1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        /// <summary>
        /// Check editors report their state through Checked, and radio buttons through Checked as
        /// well, while the combo editors nearby report it through Value or SelectedItem.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxTischansicht;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTischZiPlan;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private RadioButton rbTischPlan;
        private RadioButton rbTischUebersicht;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorTischRaeume;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTischAutomLoeschen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private XTextBox.XTextBox xtbTischFarbAend;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        /// <summary>
        /// UltraListView holds its own Items collection; its count is read from there and does not
        /// update iULV_TischRaeumeCount or iULV_TischGruppenCount by itself.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView ulvTischTiGruppen;
        private Infragistics.Win.UltraWinListView.UltraListView ulvTischRaeume;
        private Infragistics.Win.Misc.UltraLabel ulblTischErlaubteTischgruppen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        /// <summary>
        /// Spelled AlleKeine here and AlleKeiner on the next line; each name has to be matched
        /// exactly.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTischGruppenAlleKeine;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTischRaeumeAlleKeiner;
        private Infragistics.Win.Misc.UltraLabel ultraLabel67;
        private Infragistics.Win.Misc.UltraLabel ultraLabel66;
        /// <summary>
        /// Each tbFormRg_n has a partner tbFormDruckerRg_n with the same number 1 to 4, and the
        /// same pairing holds for the ZiRg, ZiRgGraf and KBon families further down.
        /// </summary>
        private TextBox tbFormDruckerRg_1;
        private TextBox tbFormRg_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel65;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel72;
        private Infragistics.Win.Misc.UltraLabel ultraLabel73;
        private TextBox tbFormDruckerRg_3;
        private TextBox tbFormRg_3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel74;
        private Infragistics.Win.Misc.UltraLabel ultraLabel69;
        private Infragistics.Win.Misc.UltraLabel ultraLabel70;
        private TextBox tbFormDruckerRg_2;
        private TextBox tbFormRg_2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel71;
        private TextBox tbFormRg_4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel75;
        private Infragistics.Win.Misc.UltraLabel ultraLabel76;
        private TextBox tbFormDruckerRg_4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel77;
        private TextBox tbFormDruckerBedAbr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel125;
        private TextBox tbFormEtik;
        private TextBox tbFormDruckerEtik;
        private Infragistics.Win.Misc.UltraLabel ultraLabel124;
        /// <summary>
        /// The WE, Best and SRg families have numbers 1 and 2 only, each paired with a
        /// tbFormDrucker... box carrying the same number.
        /// </summary>
        private TextBox tbFormWE_1;
        private TextBox tbFormDruckerWE_2;
        private TextBox tbFormWE_2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel121;
        private TextBox tbFormDruckerWE_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel122;
        private Infragistics.Win.Misc.UltraLabel ultraLabel123;
        private TextBox tbFormBest_1;
        private TextBox tbFormDruckerBest_2;
        private TextBox tbFormBest_2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel118;
        private TextBox tbFormDruckerBest_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel119;
        private Infragistics.Win.Misc.UltraLabel ultraLabel120;
        /// <summary>
        /// Each letter from A to H has one control of five kinds: tbFormKommBon_X,
        /// tbFormDruckerBon_X, xtbFormKDispBon_X, tbFormBon_X and xtbFormAnzBon_X, 40 fields in
        /// all; adding a letter means adding one field of each kind.
        /// </summary>
        private TextBox tbFormKommBon_H;
        private TextBox tbFormDruckerBon_H;
        private XTextBox.XTextBox xtbFormKDispBon_H;
        private TextBox tbFormBon_H;
        private Infragistics.Win.Misc.UltraLabel ultraLabel116;
        private XTextBox.XTextBox xtbFormAnzBon_H;
        private Infragistics.Win.Misc.UltraLabel ultraLabel117;
        private TextBox tbFormKommBon_G;
        private TextBox tbFormDruckerBon_G;
        private XTextBox.XTextBox xtbFormKDispBon_G;
        private TextBox tbFormBon_G;
        private Infragistics.Win.Misc.UltraLabel ultraLabel114;
        private XTextBox.XTextBox xtbFormAnzBon_G;
        private Infragistics.Win.Misc.UltraLabel ultraLabel115;
        private TextBox tbFormKommBon_F;
        private TextBox tbFormDruckerBon_F;
        private XTextBox.XTextBox xtbFormKDispBon_F;
        private TextBox tbFormBon_F;
        private Infragistics.Win.Misc.UltraLabel ultraLabel112;
        private XTextBox.XTextBox xtbFormAnzBon_F;
        private Infragistics.Win.Misc.UltraLabel ultraLabel113;
        private TextBox tbFormKommBon_E;
        private TextBox tbFormDruckerBon_E;
        private XTextBox.XTextBox xtbFormKDispBon_E;
        private TextBox tbFormBon_E;
        private Infragistics.Win.Misc.UltraLabel ultraLabel110;
        private XTextBox.XTextBox xtbFormAnzBon_E;
        private Infragistics.Win.Misc.UltraLabel ultraLabel111;
        private TextBox tbFormKommBon_D;
        private TextBox tbFormDruckerBon_D;
        private XTextBox.XTextBox xtbFormKDispBon_D;
        private TextBox tbFormBon_D;
        private Infragistics.Win.Misc.UltraLabel ultraLabel108;
        private XTextBox.XTextBox xtbFormAnzBon_D;
        private Infragistics.Win.Misc.UltraLabel ultraLabel109;
        private TextBox tbFormKommBon_C;
        private TextBox tbFormDruckerBon_C;
        private XTextBox.XTextBox xtbFormKDispBon_C;
        private TextBox tbFormBon_C;
        private Infragistics.Win.Misc.UltraLabel ultraLabel106;
        private XTextBox.XTextBox xtbFormAnzBon_C;
        private Infragistics.Win.Misc.UltraLabel ultraLabel107;
        private TextBox tbFormKommBon_B;
        private TextBox tbFormDruckerBon_B;
        private XTextBox.XTextBox xtbFormKDispBon_B;
        private TextBox tbFormBon_B;
        private Infragistics.Win.Misc.UltraLabel ultraLabel104;
        private XTextBox.XTextBox xtbFormAnzBon_B;
        private Infragistics.Win.Misc.UltraLabel ultraLabel105;
        private TextBox tbFormKommBon_A;
        private Infragistics.Win.Misc.UltraLabel ultraLabel103;
        private TextBox tbFormDruckerBon_A;
        private XTextBox.XTextBox xtbFormKDispBon_A;
        private Infragistics.Win.Misc.UltraLabel ultraLabel102;
        private TextBox tbFormBon_A;
        private Infragistics.Win.Misc.UltraLabel ultraLabel101;
        private XTextBox.XTextBox xtbFormAnzBon_A;
        private Infragistics.Win.Misc.UltraLabel ultraLabel100;
        private TextBox tbFormFass;
        private TextBox tbFormDruckerFass;
        private Infragistics.Win.Misc.UltraLabel ultraLabel99;
        private TextBox tbFormLsGraf;
        private TextBox tbFormDruckerLsGraf;
        private Infragistics.Win.Misc.UltraLabel ultraLabel98;
        private TextBox tbFormLs;
        private TextBox tbFormDruckerLs;
        private Infragistics.Win.Misc.UltraLabel ultraLabel97;
        private TextBox tbFormSRg_1;
        private TextBox tbFormDruckerSRg_2;
        private TextBox tbFormSRg_2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel94;
        private TextBox tbFormDruckerSRg_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel95;
        private Infragistics.Win.Misc.UltraLabel ultraLabel96;
        /// <summary>
        /// A single check editor placed inside the ZwRg group, not part of a numbered family.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFormZwRgMgKZ;
        private TextBox tbFormZwRg;
        private TextBox tbFormDruckerZwRg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel93;
        /// <summary>
        /// Declared in the order 4, 1, 3, 2, so the declaration order does not follow the numbers.
        /// </summary>
        private TextBox tbFormZiRgGraf_4;
        private TextBox tbFormDruckerZiRgGraf_4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel88;
        private TextBox tbFormZiRgGraf_1;
        private TextBox tbFormDruckerZiRgGraf_3;
        private TextBox tbFormZiRgGraf_3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel89;
        private TextBox tbFormDruckerZiRgGraf_2;
        private TextBox tbFormZiRgGraf_2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel90;
        private TextBox tbFormDruckerZiRgGraf_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel91;
        private Infragistics.Win.Misc.UltraLabel ultraLabel92;
        private TextBox tbFormZiRg_4;
        private TextBox tbFormDruckerZiRg_4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel83;
        private TextBox tbFormZiRg_1;
        private TextBox tbFormDruckerZiRg_3;
        private TextBox tbFormZiRg_3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel84;
        private TextBox tbFormDruckerZiRg_2;
        private TextBox tbFormZiRg_2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel85;
        private TextBox tbFormDruckerZiRg_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel86;
        private Infragistics.Win.Misc.UltraLabel ultraLabel87;
        private TextBox tbFormKBon_4;
        private TextBox tbFormDruckerKBon_4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel78;
        private TextBox tbFormKBon_1;
        private TextBox tbFormDruckerKBon_3;
        private TextBox tbFormKBon_3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel79;
        private TextBox tbFormDruckerKBon_2;
        private TextBox tbFormKBon_2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel80;
        private TextBox tbFormDruckerKBon_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel81;
        private Infragistics.Win.Misc.UltraLabel ultraLabel82;
        /// <summary>
        /// Standalone check editor; Checked defaults to false until set.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFormA4;
        private TextBox tbFormPfadCrw;
        private Infragistics.Win.Misc.UltraLabel ultraLabel134;
        /// <summary>
        /// Numbers 1 and 2, each with a matching tbFormBonsParkenBez1/2 box declared further down;
        /// unlike most families here the number follows the stem without an underscore.
        /// </summary>
        private TextBox tbFormBonsParken1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel132;
        private Infragistics.Win.Misc.UltraLabel ultraLabel133;
        private Infragistics.Win.Misc.UltraLabel ultraLabel131;
        private Infragistics.Win.Misc.UltraLabel ultraLabel130;
        private Infragistics.Win.Misc.UltraLabel ulblFormBonSondertische;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxBonSt;
        /// <summary>
        /// Text box and button share the BonStKop stem.
        /// </summary>
        private XTextBox.XTextBox xtbFormBonStKop;
        private Button btnFormBonStKop;
        private Infragistics.Win.Misc.UltraLabel ultraLabel147;
        /// <summary>
        /// Nine numbered boxes, declared from 9 down to 1; the TiGr, La and Sc families below also
        /// run from 1 to 9, so each number forms one row of four boxes.
        /// </summary>
        private TextBox tbFormBonSt_9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel146;
        private TextBox tbFormBonSt_8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel145;
        private TextBox tbFormBonSt_7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel144;
        private TextBox tbFormBonSt_6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel143;
        private TextBox tbFormBonSt_5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel142;
        private TextBox tbFormBonSt_4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel141;
        private TextBox tbFormBonSt_3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel140;
        private TextBox tbFormBonSt_2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel139;
        private TextBox tbFormBonSt_1;
        private Infragistics.Win.Misc.UltraLabel ulblFormBST_TiLaSc;
        /// <summary>
        /// Label and the two buttons below share the FormBonSt stem with the nine-row families.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ulblFormBonStNr;
        private Button btnFormBonStVor;
        private Button btnFormBonStZurueck;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFormBonStErlNurChef;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFormBonStErl;

        private Infragistics.Win.Misc.UltraLabel ultraLabel136;
        /// <summary>
        /// The editor's Value is typed object, so converting it to DateTime needs a type or null
        /// check first.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtFormLetzteOfflKop;
        private Button btnFormDruckerOffline;
        /// <summary>
        /// One label and one button per letter A to H, matching the letter families above.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_A;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_H;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_G;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_F;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_E;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_D;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_C;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_B;
        private Button btnFormBon_H;
        private Button btnFormBon_G;
        private Button btnFormBon_F;
        private Button btnFormBon_E;
        private Button btnFormBon_D;
        private Button btnFormBon_C;
        private Button btnFormBon_B;
        private Button btnFormBon_A;
        /// <summary>
        /// Tooltips are attached to controls through this manager; toolTipInfo and the three
        /// sTooltipFormBonSt... strings above are held separately from it.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// FileName keeps the last chosen value between uses, so the DialogResult from ShowDialog
        /// has to be checked before FileName is trusted as a new choice.
        /// </summary>
        private OpenFileDialog openFileDialogForm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel127;
        private Button btnFormAnzBearb;
        private Infragistics.Win.Misc.UltraLabel ultraLabel137;
        private Button btnFormDruckerAnz;
        private Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxArbPlatzArtOM;
        private RadioButton rbDivOM;
        private RadioButton rbDivPocketPC;
        private RadioButton rbDivKassenplatz;
        private RadioButton rbDivBueroplatz;
        /// <summary>
        /// Drop-down button and popup container share the WS stem with _tblWS and ultraGridWS.
        /// </summary>
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnWS;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccWS;
        private TextBox tbFormBedAbr;

        /// <summary>
        /// Despite the tb prefix these nine are XTextBox.XTextBox, as are the La and Sc families,
        /// not plain TextBox, so code that handles tbForm... controls by type has to allow for
        /// both.
        /// </summary>
        private XTextBox.XTextBox tbFormBonStTiGr_9;
        private XTextBox.XTextBox tbFormBonStTiGr_8;
        private XTextBox.XTextBox tbFormBonStTiGr_7;
        private XTextBox.XTextBox tbFormBonStTiGr_6;
        private XTextBox.XTextBox tbFormBonStTiGr_5;
        private XTextBox.XTextBox tbFormBonStTiGr_4;
        private XTextBox.XTextBox tbFormBonStTiGr_3;
        private XTextBox.XTextBox tbFormBonStTiGr_2;
        private XTextBox.XTextBox tbFormBonStTiGr_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel126;

        /// <summary>
        /// Each tbFormKK_n has a partner xtbFormKK_Druckbreite_n with the same number 1 to 4.
        /// </summary>
        private TextBox tbFormKK_4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel148;
        private TextBox tbFormKK_1;
        private TextBox tbFormKK_3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel149;
        private TextBox tbFormKK_2;        
        private Infragistics.Win.Misc.UltraLabel ultraLabel150;
        private Infragistics.Win.Misc.UltraLabel ultraLabel151;
        /// <summary>
        /// Five combo editors for single bon choices; each starts with SelectedIndex -1 until items
        /// are loaded and one is chosen.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFormBonStornoArtikelOhneBon;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFormLetzterBon;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFormMenuBusBon;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFormBonSondertische;
        private Infragistics.Win.Misc.UltraLabel ultraLabel152;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFormTerminaljournal;
        private XTextBox.XTextBox xtbFormKK_Druckbreite_4;
        private XTextBox.XTextBox xtbFormKK_Druckbreite_3;
        private XTextBox.XTextBox xtbFormKK_Druckbreite_2;
        private XTextBox.XTextBox xtbFormKK_Druckbreite_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFormKommAufBon;
        private RadioButton rbDivSP;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxArbPlatzArtSP;
        private RadioButton rbDivSP_WP8;
        /// <summary>
        /// Second of the nine-row families, 1 to 9, declared in reverse order.
        /// </summary>
        private XTextBox.XTextBox tbFormBonStLa_9;
        private XTextBox.XTextBox tbFormBonStLa_8;
        private XTextBox.XTextBox tbFormBonStLa_7;
        private XTextBox.XTextBox tbFormBonStLa_6;
        private XTextBox.XTextBox tbFormBonStLa_5;
        private XTextBox.XTextBox tbFormBonStLa_4;
        private XTextBox.XTextBox tbFormBonStLa_3;
        private XTextBox.XTextBox tbFormBonStLa_2;
        private XTextBox.XTextBox tbFormBonStLa_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFormBonStornoGenerell;
        private Infragistics.Win.Misc.UltraLabel ultraLabel156;
        private Button btnFormBonStDel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFormTgBez;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivBonZeilenGross;
        private TextBox tbFormBonsParkenBez2;
        private TextBox tbFormBonsParkenBez1;
        private TextBox tbFormBonsParken2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel159;
        private Infragistics.Win.Misc.UltraLabel ultraLabel157;
        private Infragistics.Win.Misc.UltraLabel ultraLabel158;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDiv_Lock;
        /// <summary>
        /// Despite the ucb prefix used elsewhere for check editors, this is an UltraComboEditor, so
        /// its setting is read from Value or SelectedItem, not Checked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbDivOM_COM;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFormKDispNurGang1sofort;
        /// <summary>
        /// Four labels per letter A to H, with infixes K, A, S and B, 32 fields in all, laid out by
        /// letter from A, then H down to B.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_K_A;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_A_A;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_S_A;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_B_A;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_A_H;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_S_H;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_B_H;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_K_H;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_A_G;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_S_G;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_B_G;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_K_G;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_A_F;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_S_F;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_B_F;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_K_F;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_A_E;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_S_E;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_B_E;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_K_E;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_A_D;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_S_D;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_B_D;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_K_D;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_A_C;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_S_C;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_B_C;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_K_C;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_A_B;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_S_B;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_B_B;
        private Infragistics.Win.Misc.UltraLabel ulblFormBon_K_B;
        private TextBox tbFormKombiBon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel192;
        /// <summary>
        /// Third nine-row family, 1 to 9, also XTextBox despite the tb prefix.
        /// </summary>
        private XTextBox.XTextBox tbFormBonStSc_9;
        private XTextBox.XTextBox tbFormBonStSc_8;
        private XTextBox.XTextBox tbFormBonStSc_7;
        private XTextBox.XTextBox tbFormBonStSc_6;
        private XTextBox.XTextBox tbFormBonStSc_5;
        private XTextBox.XTextBox tbFormBonStSc_4;
        private XTextBox.XTextBox tbFormBonStSc_3;
        private XTextBox.XTextBox tbFormBonStSc_2;
        private XTextBox.XTextBox tbFormBonStSc_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel198;
        private Infragistics.Win.Misc.UltraLabel ultraLabel197;
        private Infragistics.Win.Misc.UltraLabel ulblFormBST_Tischgruppe;
        private Infragistics.Win.Misc.UltraLabel ultraLabel195;
        private Infragistics.Win.Misc.UltraLabel ultraLabel199;
        private Infragistics.Win.Misc.UltraLabel ultraLabel201;
        private Infragistics.Win.Misc.UltraLabel ultraLabel200;
        private RadioButton rbDivLiveMonitor;
        /// <summary>
        /// Shares its stem with frmOBDALINformDruckerSeiteneinzug and oArrayDruckerSeiteneinzug
        /// above.
        /// </summary>
        private Button btnFormDruckerSeiteneinzug;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivBonSortButtonGang;
        /// <summary>
        /// Two separate buttons; which of them writes settings and which discards them is decided
        /// by their handlers, not by these declarations.
        /// </summary>
        private Button btnAbbrechen;
        private Button btnSchliessen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivOM_RgAnzeigen;
        /// <summary>
        /// Paired by stem with xtbTischVerlassenMin below; both are XTextBox fields.
        /// </summary>
        private XTextBox.XTextBox xtbTischBedAbmeldenMin;

        private Infragistics.Win.Misc.UltraLabel ultraLabel207;
        private XTextBox.XTextBox xtbTischVerlassenMin;
        private Infragistics.Win.Misc.UltraLabel ulblTischVerlassen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel208;
        /// <summary>
        /// A second tab page holding further Div... controls; its controls are separate from those
        /// on ultraTabPageControlDiverses.
        /// </summary>
        private UltraTabPageControl ultraTabPageControlDiverses2;
        /// <summary>
        /// Plain System.Windows.Forms.Label controls, unlike the UltraLabel fields used elsewhere.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private XTextBox.XTextBox xtbMixAndMatchVariante;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbMixAndMatch;
        private XTextBox.XTextBox xtbBedButtons;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDiv_SammelnBeilPreis0loeschen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel205;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDiv_KarteMerken;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDiv_SammelnPreis0loeschen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDiv_Bonierzeilen;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivTiGrStatistik;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivBedAbrPW2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivRetrUeberspr;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivAltTab;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivBonSofortVerb;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivHauptmaske;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivRabatt;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxLogbuch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivLogTisch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivLogBonier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivRgReKorrStornoRg;
        /// <summary>
        /// Two independent check editors; nothing in the declarations stops both from being checked
        /// at once.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbShutdownRestart;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbShutdown;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPLZ;
        /// <summary>
        /// Shares its stem with frmOBDALINformDruckerAlias and sArrayDruckerAliase above.
        /// </summary>
        private Button btnFormDruckerAlias;
        /// <summary>
        /// Separate from uceDivLager declared earlier; the two combo editors hold their selections
        /// independently.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDivLagerRezeptur;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Matched by name to _formOBDALINreportDesigner declared above.
        /// </summary>
        private Button btnRptDesigner;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbZimmerbuchen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBedButtonsAbmelden;
        /// <summary>
        /// Last control field; like the others, it is null until created and added to a container.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDivOM_RgFormMerken;

    }

    #endregion

}
