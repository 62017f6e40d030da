/*
 * Opens the program's master-data, evaluation and table-plan modules as modal forms. Each Show
 * method builds its module form with the same connection, data path, sPRSTART, help object and
 * workstation number, and stores the form in its own field. It then shows the form and copies any
 * result the caller needs into fields of this class (iArtRetVal, sGaestekarteiRetVal, the
 * Tagesabschluss values and the Telvevex values). Most methods reset _errorNumber first, and most
 * dispose the module form once its dialog returns. The table plan is the one form kept across
 * calls.
 */
using System.Windows.Forms;

namespace DorraVo
{
    public partial class clsSqlHandler
    {
        #region "--- Stammdaten-Module öffnen (StartProgVS)

        /// <summary>
        /// Öffnet ein Modul modal. StartProgVS gibt kein Hauptfenster mit, dann steht ein
        /// unsichtbares Formular als Parent
        /// </summary>
        private void ShowStammdaten(Form frm)
        {
            // Cleared before every module so that a value left by an earlier call is not taken as
            // this module's error.
            _errorNumber = 0;
            // Blocks until the module closes. The caller's field (frmKatg, frmKawg and so on)
            // still references the form after Dispose, and ShowWarengruppen and ShowEinstAllg read
            // their results through that field.
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// The one-line Stammdaten openers all follow this pattern: build the form, keep it in its
        /// own field and hand it to ShowStammdaten.
        /// </summary>
        public void ShowTischgruppen(bool bModal) { ShowStammdaten(frmKatg = new KATGSQL.formKATGSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowChipgruppen(bool bModal) { ShowStammdaten(frmKacg = new KACGSQL.formKACGSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowZahlungsarten(bool bModal) { ShowStammdaten(frmKaza = new KAZASQL.formKAZASQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowLieferanten(bool bModal) { ShowStammdaten(frmKali = new DALNENOR.formDALNENOR(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }

        /// <summary>
        /// Chipdetails; 012 übergibt (false, 0), 041 (false, 0L)
        /// </summary>
        public void ShowChipdetails(bool bModal, long ChipNr)
        {
            _errorNumber = 0;
            frmKacd = new KACDSQL.formKACDSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form());
            // form_show here replaces ShowDialog. It receives the call origin Modul together with
            // ChipNr.
            frmKacd.form_show(KACDSQL.formKACDSQL.AufrufAus.Modul, ChipNr);
            frmKacd.Dispose();
        }

        public void ShowBetriebe(bool bModal) { ShowStammdaten(frmKabe = new KABESQL.formKABESQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowLager(bool bModal) { ShowStammdaten(frmKala = new KALASQL.formKALASQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }

        public void ShowWarengruppen(bool bModal)
        {
            // iArtRetVal is shared by ShowWarengruppen, ShowArtikel and ShowEinstAllg. It is set
            // to 0 first so a value from an earlier module does not survive a run that changes
            // nothing.
            iArtRetVal = 0;
            ShowStammdaten(frmKawg = new KAWGSQL.formKAWGSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form()));
            iArtRetVal = frmKawg.ReturnValue;
        }

        /// <summary>
        /// Artikelstamm; StandardModus false ist "Istbestand eintragen". ArtikelReturnValue gibt
        /// formOBROVIK.ReturnValue weiter (1000 VK, 100 EK, 10 OM, 1 E-Karte geändert)
        /// </summary>
        public void ShowArtikel(bool bModal, bool StandardModus, OBROVIK.formOBROVIK.AufrufAus Aufruf)
        {
            _errorNumber = 0;
            iArtRetVal = 0;
            // bStandardModus is static on formOBROVIK, so it is set before the constructor runs.
            // It also stays in effect for every later formOBROVIK, including the one
            // ShowWareneingang builds without setting it.
            OBROVIK.formOBROVIK.bStandardModus = StandardModus;
            frmKaar = new OBROVIK.formOBROVIK(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form(), true);
            frmKaar.form_show(Aufruf, 0, 0, string.Empty);
            // Read before Dispose, so callers find the change flags of this run in iArtRetVal.
            iArtRetVal = frmKaar.ReturnValue;
            frmKaar.Dispose();
        }

        public void ShowWarenhauptgruppen(bool bModal) { ShowStammdaten(frmKawh = new KAWHSQL.formKAWHSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowInterneKonten(bool bModal) { ShowStammdaten(frmKaki = new KAKISQL.formKAKISQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowBelegnummern(bool bModal) { ShowStammdaten(frmKafaNr = new KAFANRSQL.formKAFANRSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowPasswoerter(bool bModal) { ShowStammdaten(frmKafaUp = new KAFAUPSQL.formKAFAUPSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowWaehrungen(bool bModal) { ShowStammdaten(frmKafaWae = new KAFAWAESQL.formKAFAWAESQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowSteuertabelle(bool bModal) { ShowStammdaten(frmKafaSt = new KAFASTSQL.formKAFASTSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }
        public void ShowKassabuch(bool bModal) { ShowStammdaten(frmKakb = new KAKBSQL.formKAKBSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }

        public void ShowEinstAllg(bool bModal)
        {
            iArtRetVal = 0;
            ShowStammdaten(frmDaldaVik = new QUANERIX.formQUANERIX(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form()));
            // After this call iArtRetVal carries ReturnValueArtikeldatei of the settings dialog,
            // not a value from the article master.
            iArtRetVal = frmDaldaVik.ReturnValueArtikeldatei;
        }

        public void ShowEinstArbPlatz(bool bModal) { ShowStammdaten(frmKafaEAp = new OBDALIN.formOBDALIN(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }

        /// <summary>
        /// Gästekartei; 041 und 042 übergeben (false, false), 012 zusätzlich den Sammeltisch
        /// </summary>
        public void ShowGaestekartei(bool AufrufAusBoniersystem, bool Auswahl) { ShowGaestekartei(AufrufAusBoniersystem, Auswahl, 0); }

        /// <summary>
        /// The shorter overload arrives here with Sammeltisch 0.
        /// </summary>
        public void ShowGaestekartei(bool AufrufAusBoniersystem, bool Auswahl, int Sammeltisch)
        {
            _errorNumber = 0;
            frmKaga = new KAGASQL.formKAGASQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form());
            frmKaga.form_show(AufrufAusBoniersystem, Auswahl, Sammeltisch);
            // The chosen short name is copied before Dispose. It is what callers then read from
            // sGaestekarteiRetVal.
            sGaestekarteiRetVal = frmKaga.sAuswahlKurzbez;
            frmKaga.Dispose();
        }

        public void ShowGutscheine(bool bModal) { ShowStammdaten(frmKags = new KAGSSQL.formKAGSSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form())); }

        /// <summary>
        /// Auswertungen; jede bekommt die aktive Passwortebene
        /// </summary>
        public void ShowProtokoll(bool bModal) { _errorNumber = 0; frmKapr = new ZENLAVIO.formZENLAVIO(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form()); frmKapr.form_show(iPasswortEbeneAktiv); frmKapr.Dispose(); }
        public void ShowArtikelstatistik(bool bModal) { _errorNumber = 0; frmKaprAr = new KAPRARSQL.formKAPRARSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form()); frmKaprAr.form_show(iPasswortEbeneAktiv); frmKaprAr.Dispose(); }
        public void ShowTischgruppenstatistik(bool bModal) { _errorNumber = 0; frmKaprTg = new KAPRTGSQL.formKAPRTGSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form()); frmKaprTg.form_show(iPasswortEbeneAktiv); frmKaprTg.Dispose(); }
        /// <summary>
        /// The ZENLAVIO form is created only to be passed into the Warengruppen form. It is
        /// disposed after that form, and it overwrites frmKapr, the same field ShowProtokoll uses.
        /// </summary>
        public void ShowWarengruppenstatistik(bool bModal) { _errorNumber = 0; frmKapr = new ZENLAVIO.formZENLAVIO(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form()); frmKaprWg = new KAPRWGSQL.formKAPRWGSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form(), frmKapr); frmKaprWg.form_show(iPasswortEbeneAktiv); frmKaprWg.Dispose(); frmKapr.Dispose(); }
        public void ShowZahlungsaufstellung(bool bModal) { _errorNumber = 0; frmKaprZa = new KAPRZASQL.formKAPRZASQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form(), true); frmKaprZa.form_show(iPasswortEbeneAktiv); frmKaprZa.Dispose(); }
        public void ShowArbeitszeitauswertung(bool bModal) { _errorNumber = 0; frmKaprZe = new KAPRZESQL.formKAPRZESQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form()); frmKaprZe.form_show(iPasswortEbeneAktiv); frmKaprZe.Dispose(); }

        /// <summary>
        /// Bediener; ein Code schaltet LORVORO auf "Code zuordnen"
        /// </summary>
        public void ShowBediener(bool bModal) { ShowBediener(bModal, string.Empty); }

        /// <summary>
        /// An empty Code, as the one-argument overload passes, opens LORVORO in its normal mode.
        /// </summary>
        public void ShowBediener(bool bModal, string Code)
        {
            _errorNumber = 0;
            frmKabd = new LORVORO.formLORVORO(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form());
            frmKabd.form_show(Code);
            frmKabd.Dispose();
        }

        public void ShowKarten(bool bModal)
        {
            _errorNumber = 0;
            frmKaka = new OBVARO.formOBVARO(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form());
            frmKaka.form_show();
            frmKaka.Dispose();
        }

        /// <summary>
        /// BestandAbspeichern goes straight to form_show. The form is disposed as soon as form_show
        /// returns.
        /// </summary>
        public void ShowLagerkorrektur(bool BestandAbspeichern) { _errorNumber = 0; frmKaweBa = new KAWEBASQL.formKAWEBASQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form()); frmKaweBa.form_show(BestandAbspeichern); frmKaweBa.Dispose(); }
        public void ShowBestellvorschlag(bool bModal) { _errorNumber = 0; frmKaweBv = new KAWEBVSQL.formKAWEBVSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form()); frmKaweBv.form_show(); frmKaweBv.Dispose(); }

        /// <summary>
        /// Bestellung (Wareneingang false) oder Wareneingang/Umbuchung (true)
        /// </summary>
        public void ShowWareneingang(bool bModal, bool Wareneingang)
        {
            _errorNumber = 0;
            // A single parent is taken once and shared, so the article form and the goods-in form
            // hang on the same window even when a fallback Form is created.
            Form parent = formParent ?? new Form();
            frmKaar = new OBROVIK.formOBROVIK(_con, sDataPath, sPRSTART, help, sWSNR, parent, true);
            // TELDANIA also gets the branch client path and the article form frmKaar, which it
            // works with while it is open.
            frmKawe = new TELDANIA.formTELDANIA(_con, sDataPath, sPRSTART, sFilVerwPfadFiliale_Client, help, sWSNR, parent, frmKaar);
            frmKawe.form_show(Wareneingang, iPasswortEbeneAktiv);
            frmKawe.Dispose();
            // frmKaar is disposed only after frmKawe, which was built with it and may use it up to
            // its own Dispose.
            frmKaar.Dispose();
        }

        public void ShowAuswBedienerabrechnung(bool TransProg, int PasswortEbeneAktiv, int Aufruf, string DatumVon, string DatumBis, int BedNr, bool Druckausgabe, int Kopien)
        {
            _errorNumber = 0;
            // Aufruf is stored in iBedAbrAufrufAus before the form opens, so the value is already
            // in place while the evaluation runs.
            iBedAbrAufrufAus = Aufruf;
            // These evaluation openers pass formParent unchanged, without the fallback Form, and
            // the form remains referenced in its field after form_show returns.
            frmKaprBa = new KAPRBASQL.formKAPRBASQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent);
            frmKaprBa.form_show(PasswortEbeneAktiv, Aufruf, DatumVon, DatumBis, BedNr, Druckausgabe, Kopien);
        }

        public void ShowAuswTagesabschluss(bool TransProg, int PasswortEbeneAktiv, bool Datenhaltung, bool AufrufPersonal, bool Datenexport, string DatumVon, string DatumBis, bool Druckausgabe, int Kopien)
        {
            _errorNumber = 0;
            // TransProg is kept in bTA_TransProg before the form opens.
            bTA_TransProg = TransProg;
            frmKaprTa = new KAPRTASQL.formKAPRTASQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent);
            frmKaprTa.form_show(PasswortEbeneAktiv, Datenhaltung, AufrufPersonal, Datenexport, DatumVon, DatumBis, Druckausgabe, Kopien);
            // Once form_show returns, the close result plus the Fidelio and export date ranges are
            // copied into fields of this class, where the caller reads them.
            _TagesabschlussRueckgabe = frmKaprTa.TagesabschlussRueckgabe;
            sFidelioBedAbgerechnet = frmKaprTa.FidelioBedAbgerechnet;
            sFidelioDatumVon = frmKaprTa.FidelioDatumVon;
            sFidelioDatumBis = frmKaprTa.FidelioDatumBis;
            sDatenexportDatumVon = frmKaprTa.DatenexportDatumVon;
            sDatenexportDatumBis = frmKaprTa.DatenexportDatumBis;
        }

        /// <summary>
        /// Steuerauswertung, Inventurliste and Monatsauswertungen all get the active password level
        /// and use the same unchanged formParent.
        /// </summary>
        public void ShowAuswSteuerauswertung(bool TransProg) { _errorNumber = 0; frmKaprSt = new KAPRSTSQL.formKAPRSTSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent); frmKaprSt.form_show(iPasswortEbeneAktiv); }
        public void ShowAuswInventurliste(bool TransProg) { _errorNumber = 0; frmKaweIv = new KAWEIVSQL.formKAWEIVSQL(_con, sDataPath, sPRSTART, help, sWSNR, formParent); frmKaweIv.form_show(iPasswortEbeneAktiv); }
        public void ShowMonatsAuswertungen(bool TransProg) { _errorNumber = 0; frmMonatsAuswertungen = new formMonatsAuswertungen(_con, sDataPath, sPRSTART, help, sWSNR, formParent); frmMonatsAuswertungen.form_show(iPasswortEbeneAktiv); }

        /// <summary>
        /// Öffnet den Tischplan modal; was gewählt wurde, steht danach in den Telvevex-Eigenschaften
        /// </summary>
        public DialogResult ShowTischplan(bool RaeumeUndTischeAktualisieren, bool Kellnerschloss, bool Tischgestaltung, bool Raumgestaltung, bool TischVerschieben,
            bool MitZimmerStarten, bool ZimmerUebersicht, bool StammgaesteUebersicht, bool JederAufJedenTisch, bool MitBelTischeStarten, bool TischplanDrucken,
            bool Uebungskellner, bool ReKorrAnzeigen, bool NurEigeneTischeCheckBoxAnzeigen, bool NurEigeneTischeOnOff, bool Tischreservierung, bool KarteiButtonAnzeigen,
            bool ZimmerButtonAnzeigen, bool OrdercardAnzeigen, bool LockButtonAnzeigen, int RaumVorgabe, double TischVorgabe, int BedNr, int CommisBedNr, string BedName,
            string Bonsteuerung, int TischFarbeTimeout, bool GaesteSortNachSammeltisch, long TischsucheAbNr, int OrdercardCOM, int OrdercardBaud)
        {
            // Der Plan bleibt für die Sitzung offen; beim ersten Mal liest er Räume und Tische
            if (frmTischplan == null) RaeumeUndTischeAktualisieren = true;
            // The plan is built only on the first call. Later calls reuse it with the parent that
            // was current at that first call, even if formParent has changed since.
            if (frmTischplan == null) frmTischplan = new Tischplan.formTischplan(_con, sDataPath, sPRSTART, help, sWSNR, formParent ?? new Form());
            DialogResult dr = frmTischplan.form_show(RaeumeUndTischeAktualisieren, Kellnerschloss, Tischgestaltung, Raumgestaltung, TischVerschieben, MitZimmerStarten,
                ZimmerUebersicht, StammgaesteUebersicht, JederAufJedenTisch, MitBelTischeStarten, TischplanDrucken, Uebungskellner, ReKorrAnzeigen,
                NurEigeneTischeCheckBoxAnzeigen, NurEigeneTischeOnOff, Tischreservierung, KarteiButtonAnzeigen, ZimmerButtonAnzeigen, OrdercardAnzeigen,
                LockButtonAnzeigen, RaumVorgabe, TischVorgabe, BedNr, CommisBedNr, BedName, Bonsteuerung, TischFarbeTimeout, GaesteSortNachSammeltisch,
                TischsucheAbNr, OrdercardCOM, OrdercardBaud);
            // These values are copied on every call, whatever dr is, so the caller must check dr
            // before trusting them.
            telvevexReturnValue = frmTischplan.ReturnValue;
            sTelvevexRaumNr = frmTischplan.RaumNr;
            sTelvevexTischNr = frmTischplan.TischNr;
            sTelvevexTischname = frmTischplan.TischName;
            // Eine Ordercard wird als Tischnummer gelesen (btnOrdercard): ihre ID ist der Tischschlüssel
            sTelvevexOrdercardID = frmTischplan.TischNr;
            return dr;
        }

        #endregion
    }
}
