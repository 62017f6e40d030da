namespace LORVORO
{
    partial class formLORVOROdetails
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLORVOROdetails));
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulblErbRechte = new Infragistics.Win.Misc.UltraLabel();
            this.btnErbRechteDeakt = new System.Windows.Forms.Button();
            this.xtbTischvorgabe = new XTextBox.XTextBox();
            this.xtbZimmerNr = new XTextBox.XTextBox();
            this.uceCommis = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceErbRechte = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbErbRechte = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbChef = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tbName = new System.Windows.Forms.TextBox();
            this.xtbNr = new XTextBox.XTextBox();
            this.uGroupBoxBerechtigungen = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbTischUmbuchenBon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbTischUmbuchen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRgAendernFrueherZA = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uOptionSetMinusmenge = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceKarte = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbBargeldBestand = new XTextBox.XTextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBoxIK = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbKontoAlleKeines = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKontoVW = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKontoBR = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKontoSC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKontoBS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKontoPE = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKontoAI = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKontoEV = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKontoKU = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uceSchank = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbTischuebernahme = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbPGM = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.xtbBedEntgelt = new XTextBox.XTextBox();
            this.ucbKartei = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbMwStRechnung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbZwischenrechnung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbZimmerBuchen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRgStornieren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRgAendernStornoSperren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbTischuebergabe = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRechnung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRgAendernAktuell = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRgAusdruckAktuell = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRgAusdruckFrueher = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbPreisaenderung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSchank = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.xtbKassenlade = new XTextBox.XTextBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbLagerfassung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxBedienerFuer = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbUebungBondruck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uOptionSetBedienerFuer = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblTischvorgabe = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBoxRevier = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierPreis9 = new XTextBox.XTextBox();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierBis9 = new XTextBox.XTextBox();
            this.xtbRevierVon9 = new XTextBox.XTextBox();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierPreis8 = new XTextBox.XTextBox();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierBis8 = new XTextBox.XTextBox();
            this.xtbRevierVon8 = new XTextBox.XTextBox();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierPreis7 = new XTextBox.XTextBox();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierBis7 = new XTextBox.XTextBox();
            this.xtbRevierVon7 = new XTextBox.XTextBox();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierPreis6 = new XTextBox.XTextBox();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierBis6 = new XTextBox.XTextBox();
            this.xtbRevierVon6 = new XTextBox.XTextBox();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierPreis5 = new XTextBox.XTextBox();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierPreis4 = new XTextBox.XTextBox();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierPreis3 = new XTextBox.XTextBox();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierPreis2 = new XTextBox.XTextBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierPreis1 = new XTextBox.XTextBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRevierBis5 = new XTextBox.XTextBox();
            this.xtbRevierBis4 = new XTextBox.XTextBox();
            this.xtbRevierBis3 = new XTextBox.XTextBox();
            this.xtbRevierBis2 = new XTextBox.XTextBox();
            this.xtbRevierBis1 = new XTextBox.XTextBox();
            this.xtbRevierVon5 = new XTextBox.XTextBox();
            this.xtbRevierVon4 = new XTextBox.XTextBox();
            this.xtbRevierVon3 = new XTextBox.XTextBox();
            this.xtbRevierVon2 = new XTextBox.XTextBox();
            this.xtbRevierVon1 = new XTextBox.XTextBox();
            this.tbCode2 = new System.Windows.Forms.TextBox();
            this.tbCode1 = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucbShutdownRestart = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbShutdown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbPersonalNr = new XTextBox.XTextBox();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbZeiterfassung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uDropDownBtnWS = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uDropDownBtnInvListe = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uDropDownBtnProtokoll = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ucbProtInvKetteBeiUmsatz0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblBediener = new Infragistics.Win.Misc.UltraLabel();
            this.ucbTischreservierung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbZimmerzuordnung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbMaison = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxRabatt = new Infragistics.Win.Misc.UltraGroupBox();
            this.uDropDownBtnRabatt = new Infragistics.Win.Misc.UltraDropDownButton();
            this.rbRabattGruppen = new System.Windows.Forms.RadioButton();
            this.rbRabattBeliebig = new System.Windows.Forms.RadioButton();
            this.rbRabattSperren = new System.Windows.Forms.RadioButton();
            this.ucbNurEigeneTische = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbAnzahlung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSammeltischBuchen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxLager = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbFassungAufHL = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbLagerUmbuchenNach = new XTextBox.XTextBox();
            this.xtbLagerUmbuchenVon = new XTextBox.XTextBox();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbLagerUmbuchenVorgabe = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uComboEditorLager = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbLagerUmbuchen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLagerNichtVeraendern = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbUmsatzabfrage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbAlleTischeAbrechnen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSammeltischAbrechnen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbAdressUebersicht = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbOffeneTischeDrucken = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbIstbestand = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSB_ZW_Bon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbMenubestellung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbWareneingang = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxTischplan = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbMitGaStarten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceRaeume = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbStammgaeste = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbMitBelTiStarten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbMitZiStarten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbTischplanDrucken = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbRaumgestaltung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbTischgestaltung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbTischVerschieben = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBoxDiverses = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbSofortkorrektur = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKartenwechsel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbTerminaljournal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxChip = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbChipNeu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbChipLoeschen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbChipAufwerten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxSchankbediener = new Infragistics.Win.Misc.UltraGroupBox();
            this.xtbBedNrSchankDebit = new XTextBox.XTextBox();
            this.xtbBedNrSchankKredit = new XTextBox.XTextBox();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.upccProtokoll = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccInvListe = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccWS = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.upccRabatt = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.btnVor = new System.Windows.Forms.Button();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceCommis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceErbRechte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbErbRechte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbChef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxBerechtigungen)).BeginInit();
            this.uGroupBoxBerechtigungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischUmbuchenBon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischUmbuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAendernFrueherZA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptionSetMinusmenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceKarte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxIK)).BeginInit();
            this.uGroupBoxIK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoAlleKeines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoVW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoEV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKontoKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSchank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischuebernahme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbPGM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKartei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMwStRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbZwischenrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbZimmerBuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgStornieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAendernStornoSperren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischuebergabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAendernAktuell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAusdruckAktuell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRgAusdruckFrueher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbPreisaenderung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSchank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLagerfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxBedienerFuer)).BeginInit();
            this.uGroupBoxBedienerFuer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbUebungBondruck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptionSetBedienerFuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxRevier)).BeginInit();
            this.uGroupBoxRevier.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbShutdownRestart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbShutdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbZeiterfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProtInvKetteBeiUmsatz0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischreservierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbZimmerzuordnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMaison)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxRabatt)).BeginInit();
            this.uGroupBoxRabatt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbNurEigeneTische)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbAnzahlung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSammeltischBuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxLager)).BeginInit();
            this.uGroupBoxLager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbFassungAufHL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLagerUmbuchenVorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorLager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLagerUmbuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLagerNichtVeraendern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbUmsatzabfrage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbAlleTischeAbrechnen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSammeltischAbrechnen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbAdressUebersicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbOffeneTischeDrucken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbIstbestand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSB_ZW_Bon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMenubestellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbWareneingang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxTischplan)).BeginInit();
            this.uGroupBoxTischplan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMitGaStarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRaeume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbStammgaeste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMitBelTiStarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbMitZiStarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischplanDrucken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRaumgestaltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischgestaltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTischVerschieben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxDiverses)).BeginInit();
            this.uGroupBoxDiverses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbSofortkorrektur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKartenwechsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTerminaljournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxChip)).BeginInit();
            this.uGroupBoxChip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbChipNeu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbChipLoeschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbChipAufwerten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxSchankbediener)).BeginInit();
            this.uGroupBoxSchankbediener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.ulblErbRechte);
            this.ultraTabPageControl1.Controls.Add(this.btnErbRechteDeakt);
            this.ultraTabPageControl1.Controls.Add(this.xtbTischvorgabe);
            this.ultraTabPageControl1.Controls.Add(this.xtbZimmerNr);
            this.ultraTabPageControl1.Controls.Add(this.uceCommis);
            this.ultraTabPageControl1.Controls.Add(this.uceErbRechte);
            this.ultraTabPageControl1.Controls.Add(this.ucbErbRechte);
            this.ultraTabPageControl1.Controls.Add(this.ucbChef);
            this.ultraTabPageControl1.Controls.Add(this.tbName);
            this.ultraTabPageControl1.Controls.Add(this.xtbNr);
            this.ultraTabPageControl1.Controls.Add(this.uGroupBoxBerechtigungen);
            this.ultraTabPageControl1.Controls.Add(this.uGroupBoxBedienerFuer);
            this.ultraTabPageControl1.Controls.Add(this.ulblTischvorgabe);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.uGroupBoxRevier);
            this.ultraTabPageControl1.Controls.Add(this.tbCode2);
            this.ultraTabPageControl1.Controls.Add(this.tbCode1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(982, 592);
            // 
            // ulblErbRechte
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblErbRechte.Appearance = appearance53;
            this.ulblErbRechte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ulblErbRechte.Location = new System.Drawing.Point(439, 78);
            this.ulblErbRechte.Name = "ulblErbRechte";
            this.ulblErbRechte.Size = new System.Drawing.Size(351, 31);
            this.ulblErbRechte.TabIndex = 20;
            // 
            // btnErbRechteDeakt
            // 
            this.btnErbRechteDeakt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnErbRechteDeakt.Location = new System.Drawing.Point(802, 74);
            this.btnErbRechteDeakt.Name = "btnErbRechteDeakt";
            this.btnErbRechteDeakt.Size = new System.Drawing.Size(162, 35);
            this.btnErbRechteDeakt.TabIndex = 16;
            this.btnErbRechteDeakt.Text = "Vererbung von diesem Bed. bei anderen Bed. deaktivieren";
            this.btnErbRechteDeakt.UseVisualStyleBackColor = true;
            this.btnErbRechteDeakt.Click += new System.EventHandler(this.btnErbRechteDeakt_Click);
            // 
            // xtbTischvorgabe
            // 
            this.xtbTischvorgabe.AcceptMinus = false;
            this.xtbTischvorgabe.AcceptSpaces = false;
            this.xtbTischvorgabe.BackColor = System.Drawing.SystemColors.Window;
            this.xtbTischvorgabe.DigitsDecimal = 0;
            this.xtbTischvorgabe.DigitsPredecimal = 14;
            this.xtbTischvorgabe.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischvorgabe.ErlaubteSonderzeichen")));
            this.xtbTischvorgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.xtbTischvorgabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbTischvorgabe.FormateNumericOnLeave = true;
            this.xtbTischvorgabe.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbTischvorgabe.Location = new System.Drawing.Point(351, 43);
            this.xtbTischvorgabe.MaxLength = 0;
            this.xtbTischvorgabe.Name = "xtbTischvorgabe";
            this.xtbTischvorgabe.NumericAcceptStringEmpty = false;
            this.xtbTischvorgabe.ShortcutsEnabled = false;
            this.xtbTischvorgabe.ShowGroupSeparator = true;
            this.xtbTischvorgabe.Size = new System.Drawing.Size(206, 26);
            this.xtbTischvorgabe.Suppress_0_Values = false;
            this.xtbTischvorgabe.TabIndex = 11;
            this.xtbTischvorgabe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischvorgabe.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischvorgabe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischvorgabe.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischvorgabe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZimmerNr
            // 
            this.xtbZimmerNr.AcceptMinus = false;
            this.xtbZimmerNr.AcceptSpaces = false;
            this.xtbZimmerNr.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZimmerNr.DigitsDecimal = 1;
            this.xtbZimmerNr.DigitsPredecimal = 4;
            this.xtbZimmerNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZimmerNr.ErlaubteSonderzeichen")));
            this.xtbZimmerNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.xtbZimmerNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZimmerNr.FormateNumericOnLeave = true;
            this.xtbZimmerNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZimmerNr.Location = new System.Drawing.Point(887, 43);
            this.xtbZimmerNr.MaxLength = 0;
            this.xtbZimmerNr.Name = "xtbZimmerNr";
            this.xtbZimmerNr.NumericAcceptStringEmpty = false;
            this.xtbZimmerNr.ShortcutsEnabled = false;
            this.xtbZimmerNr.ShowGroupSeparator = true;
            this.xtbZimmerNr.Size = new System.Drawing.Size(77, 26);
            this.xtbZimmerNr.Suppress_0_Values = false;
            this.xtbZimmerNr.TabIndex = 13;
            this.xtbZimmerNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZimmerNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZimmerNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZimmerNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZimmerNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uceCommis
            // 
            appearance94.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceCommis.Appearance = appearance94;
            this.uceCommis.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceCommis.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceCommis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceCommis.ItemAppearance = appearance8;
            this.uceCommis.Location = new System.Drawing.Point(91, 45);
            this.uceCommis.MaxDropDownItems = 20;
            this.uceCommis.Name = "uceCommis";
            this.uceCommis.Size = new System.Drawing.Size(168, 24);
            this.uceCommis.TabIndex = 9;
            // 
            // uceErbRechte
            // 
            appearance107.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceErbRechte.Appearance = appearance107;
            this.uceErbRechte.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceErbRechte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceErbRechte.Enabled = false;
            this.uceErbRechte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            appearance108.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceErbRechte.ItemAppearance = appearance108;
            this.uceErbRechte.Location = new System.Drawing.Point(265, 74);
            this.uceErbRechte.MaxDropDownItems = 20;
            this.uceErbRechte.Name = "uceErbRechte";
            this.uceErbRechte.Size = new System.Drawing.Size(168, 24);
            this.uceErbRechte.TabIndex = 15;
            // 
            // ucbErbRechte
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.FontData.BoldAsString = "False";
            appearance9.FontData.SizeInPoints = 10F;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbErbRechte.Appearance = appearance9;
            this.ucbErbRechte.BackColor = System.Drawing.Color.Transparent;
            this.ucbErbRechte.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbErbRechte.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbErbRechte.Location = new System.Drawing.Point(17, 75);
            this.ucbErbRechte.Name = "ucbErbRechte";
            this.ucbErbRechte.Size = new System.Drawing.Size(234, 23);
            this.ucbErbRechte.TabIndex = 14;
            this.ucbErbRechte.Text = "Bediener erbt Berechtigungen von";
            this.ucbErbRechte.CheckedChanged += new System.EventHandler(this.ucbErbRechte_CheckedChanged);
            // 
            // ucbChef
            // 
            appearance139.BackColor = System.Drawing.Color.Transparent;
            appearance139.BackColor2 = System.Drawing.Color.Transparent;
            appearance139.FontData.BoldAsString = "True";
            appearance139.FontData.SizeInPoints = 12F;
            appearance139.ForeColor = System.Drawing.Color.Red;
            this.ucbChef.Appearance = appearance139;
            this.ucbChef.BackColor = System.Drawing.Color.Transparent;
            this.ucbChef.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbChef.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbChef.Location = new System.Drawing.Point(121, 8);
            this.ucbChef.Name = "ucbChef";
            this.ucbChef.Size = new System.Drawing.Size(76, 33);
            this.ucbChef.TabIndex = 2;
            this.ucbChef.Text = "Chef *";
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.SystemColors.Window;
            this.tbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbName.Location = new System.Drawing.Point(265, 11);
            this.tbName.MaxLength = 25;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(292, 26);
            this.tbName.TabIndex = 4;
            this.tbName.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbName.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbNr
            // 
            this.xtbNr.AcceptMinus = false;
            this.xtbNr.AcceptSpaces = false;
            this.xtbNr.BackColor = System.Drawing.SystemColors.Window;
            this.xtbNr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbNr.DigitsDecimal = 0;
            this.xtbNr.DigitsPredecimal = 4;
            this.xtbNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbNr.ErlaubteSonderzeichen")));
            this.xtbNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.xtbNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbNr.FormateNumericOnLeave = true;
            this.xtbNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbNr.Location = new System.Drawing.Point(45, 11);
            this.xtbNr.MaxLength = 0;
            this.xtbNr.Name = "xtbNr";
            this.xtbNr.NumericAcceptStringEmpty = false;
            this.xtbNr.ShortcutsEnabled = false;
            this.xtbNr.ShowGroupSeparator = false;
            this.xtbNr.Size = new System.Drawing.Size(70, 26);
            this.xtbNr.Suppress_0_Values = true;
            this.xtbNr.TabIndex = 1;
            this.xtbNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uGroupBoxBerechtigungen
            // 
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbTischUmbuchenBon);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbTischUmbuchen);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbRgAendernFrueherZA);
            this.uGroupBoxBerechtigungen.Controls.Add(this.uOptionSetMinusmenge);
            this.uGroupBoxBerechtigungen.Controls.Add(this.uceKarte);
            this.uGroupBoxBerechtigungen.Controls.Add(this.xtbBargeldBestand);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ultraLabel6);
            this.uGroupBoxBerechtigungen.Controls.Add(this.uGroupBoxIK);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ultraLabel3);
            this.uGroupBoxBerechtigungen.Controls.Add(this.uceSchank);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbTischuebernahme);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbPGM);
            this.uGroupBoxBerechtigungen.Controls.Add(this.xtbBedEntgelt);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbKartei);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbMwStRechnung);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbZwischenrechnung);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbZimmerBuchen);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbRgStornieren);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbRgAendernStornoSperren);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ultraLabel5);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbTischuebergabe);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbRechnung);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbRgAendernAktuell);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbRgAusdruckAktuell);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbRgAusdruckFrueher);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbPreisaenderung);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbSchank);
            this.uGroupBoxBerechtigungen.Controls.Add(this.xtbKassenlade);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ultraLabel13);
            this.uGroupBoxBerechtigungen.Controls.Add(this.ucbLagerfassung);
            this.uGroupBoxBerechtigungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxBerechtigungen.HeaderAppearance = appearance10;
            this.uGroupBoxBerechtigungen.Location = new System.Drawing.Point(202, 272);
            this.uGroupBoxBerechtigungen.Name = "uGroupBoxBerechtigungen";
            this.uGroupBoxBerechtigungen.Size = new System.Drawing.Size(777, 313);
            this.uGroupBoxBerechtigungen.TabIndex = 19;
            this.uGroupBoxBerechtigungen.Text = "Berechtigungen / Zuordnungen";
            // 
            // ucbTischUmbuchenBon
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.SizeInPoints = 9F;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischUmbuchenBon.Appearance = appearance11;
            this.ucbTischUmbuchenBon.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischUmbuchenBon.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischUmbuchenBon.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischUmbuchenBon.Location = new System.Drawing.Point(428, 150);
            this.ucbTischUmbuchenBon.Name = "ucbTischUmbuchenBon";
            this.ucbTischUmbuchenBon.Size = new System.Drawing.Size(71, 27);
            this.ucbTischUmbuchenBon.TabIndex = 18;
            this.ucbTischUmbuchenBon.Text = "mit Bon";
            this.ucbTischUmbuchenBon.CheckedChanged += new System.EventHandler(this.ucbMitBon_CheckedChanged);
            // 
            // ucbTischUmbuchen
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbTischUmbuchen.Appearance = appearance12;
            this.ucbTischUmbuchen.BackColor = System.Drawing.Color.Transparent;
            this.ucbTischUmbuchen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbTischUmbuchen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbTischUmbuchen.Location = new System.Drawing.Point(289, 147);
            this.ucbTischUmbuchen.Name = "ucbTischUmbuchen";
            this.ucbTischUmbuchen.Size = new System.Drawing.Size(133, 33);
            this.ucbTischUmbuchen.TabIndex = 17;
            this.ucbTischUmbuchen.Text = "Tisch umbuchen";
            this.ucbTischUmbuchen.CheckedChanged += new System.EventHandler(this.ucbTischUmbuchen_CheckedChanged);
            // 
            // ucbRgAendernFrueherZA
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.BackColor2 = System.Drawing.Color.Transparent;
            appearance57.FontData.BoldAsString = "False";
            appearance57.FontData.SizeInPoints = 10F;
            appearance57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRgAendernFrueherZA.Appearance = appearance57;
            this.ucbRgAendernFrueherZA.BackColor = System.Drawing.Color.Transparent;
            this.ucbRgAendernFrueherZA.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRgAendernFrueherZA.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRgAendernFrueherZA.Location = new System.Drawing.Point(6, 147);
            this.ucbRgAendernFrueherZA.Name = "ucbRgAendernFrueherZA";
            this.ucbRgAendernFrueherZA.Size = new System.Drawing.Size(292, 33);
            this.ucbRgAendernFrueherZA.TabIndex = 6;
            this.ucbRgAendernFrueherZA.Text = "Rechn. früheres Datum Zahlungsart ändern";
            // 
            // uOptionSetMinusmenge
            // 
            appearance64.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uOptionSetMinusmenge.Appearance = appearance64;
            this.uOptionSetMinusmenge.CheckedIndex = 1;
            appearance56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uOptionSetMinusmenge.ItemAppearance = appearance56;
            this.uOptionSetMinusmenge.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "Default Item";
            valueListItem1.DisplayText = "Minusmenge sperren";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "Minusmenge erlauben";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "Nur vorhandene Positionen stornieren";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "Minusmg. sperren, bei Fassung erlauben";
            this.uOptionSetMinusmenge.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.uOptionSetMinusmenge.ItemSpacingVertical = 3;
            this.uOptionSetMinusmenge.Location = new System.Drawing.Point(492, 22);
            this.uOptionSetMinusmenge.Name = "uOptionSetMinusmenge";
            this.uOptionSetMinusmenge.Size = new System.Drawing.Size(279, 99);
            this.uOptionSetMinusmenge.TabIndex = 24;
            this.uOptionSetMinusmenge.Text = "Minusmenge erlauben";
            // 
            // uceKarte
            // 
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceKarte.Appearance = appearance28;
            this.uceKarte.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceKarte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceKarte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceKarte.ItemAppearance = appearance30;
            this.uceKarte.Location = new System.Drawing.Point(289, 247);
            this.uceKarte.MaxDropDownItems = 20;
            this.uceKarte.Name = "uceKarte";
            this.uceKarte.Size = new System.Drawing.Size(170, 24);
            this.uceKarte.TabIndex = 21;
            // 
            // xtbBargeldBestand
            // 
            this.xtbBargeldBestand.AcceptMinus = false;
            this.xtbBargeldBestand.AcceptSpaces = false;
            this.xtbBargeldBestand.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBargeldBestand.DigitsDecimal = 2;
            this.xtbBargeldBestand.DigitsPredecimal = 7;
            this.xtbBargeldBestand.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBargeldBestand.ErlaubteSonderzeichen")));
            this.xtbBargeldBestand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.xtbBargeldBestand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBargeldBestand.FormateNumericOnLeave = true;
            this.xtbBargeldBestand.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBargeldBestand.Location = new System.Drawing.Point(289, 277);
            this.xtbBargeldBestand.MaxLength = 0;
            this.xtbBargeldBestand.Name = "xtbBargeldBestand";
            this.xtbBargeldBestand.NumericAcceptStringEmpty = false;
            this.xtbBargeldBestand.ShortcutsEnabled = false;
            this.xtbBargeldBestand.ShowGroupSeparator = true;
            this.xtbBargeldBestand.Size = new System.Drawing.Size(170, 22);
            this.xtbBargeldBestand.Suppress_0_Values = false;
            this.xtbBargeldBestand.TabIndex = 23;
            this.xtbBargeldBestand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBargeldBestand.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBargeldBestand.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBargeldBestand.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBargeldBestand.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel6
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel6.Appearance = appearance32;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ultraLabel6.Location = new System.Drawing.Point(176, 251);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(108, 23);
            this.ultraLabel6.TabIndex = 20;
            this.ultraLabel6.Text = "Kartenzuordnung";
            // 
            // uGroupBoxIK
            // 
            this.uGroupBoxIK.Controls.Add(this.ucbKontoAlleKeines);
            this.uGroupBoxIK.Controls.Add(this.ucbKontoVW);
            this.uGroupBoxIK.Controls.Add(this.ucbKontoBR);
            this.uGroupBoxIK.Controls.Add(this.ucbKontoSC);
            this.uGroupBoxIK.Controls.Add(this.ucbKontoBS);
            this.uGroupBoxIK.Controls.Add(this.ucbKontoPE);
            this.uGroupBoxIK.Controls.Add(this.ucbKontoAI);
            this.uGroupBoxIK.Controls.Add(this.ucbKontoEV);
            this.uGroupBoxIK.Controls.Add(this.ucbKontoKU);
            this.uGroupBoxIK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxIK.HeaderAppearance = appearance34;
            this.uGroupBoxIK.Location = new System.Drawing.Point(471, 199);
            this.uGroupBoxIK.Name = "uGroupBoxIK";
            this.uGroupBoxIK.Size = new System.Drawing.Size(276, 108);
            this.uGroupBoxIK.TabIndex = 29;
            this.uGroupBoxIK.Text = "Umbuchen auf Interne Konten";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
