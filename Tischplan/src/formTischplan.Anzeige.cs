/*
 * Sets up and opens the table-plan dialog, and reloads its ordinary rooms from the database.
 * form_show copies the caller's flags into form fields and button visibility. It then scales every
 * panel and button from a 1024x768 design size to the current form or screen size. If asked, or if
 * the size changed, it rebuilds the rooms, refreshes the room, guest, occupied-table, reservation
 * and last-receipt views, selects a start room from RaumVorgabe and returns the result of
 * ShowDialog. RefreshRaeume replaces ListRaeume with rows from katpsqlraum and recreates each
 * room's tables, labels and pictures, with positions scaled by the same factors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Report; //StimulReport-Report-Dll
using Stimulsoft.Base;
using Pervasive.Data.SqlClient; //ADO-Data-Access - Datenbankverbindung-Zugriff auch ohne ODBC-Eintrag möglich
using Infragistics.Win; //.Win.ValueList; //alle UltraWinGrid-Sachen, BackColorBlend
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Shared;
using System.Drawing.Drawing2D; //Graphics, Brushes, Pens

namespace Tischplan
{
    public partial class formTischplan : Form
    {
        /// <summary>Öffnet das Formular "formTischplan" als Modal-Formular</summary>
        /// <param name="RaeumeUndTischeAktualisieren">TRUE: Räume und Tische müssen vor Anzeige noch mal zusätzlich neu aus DB reingelesen werden</param>
        /// <param name="Kellnerschloss">TRUE: kein Beenden-Button wird angezeigt, negative TischNr wird als Sperrtisch behandelt</param>
        /// <param name="Tischgestaltung">TRUE: Button für Tischgestaltung anzeigen</param>
        /// <param name="Raumgestaltung">TRUE: Button für Raumgestaltung anzeigen</param>
        /// <param name="TischVerschieben">TRUE: Button für Tisch verschieben anzeigen</param>
        /// <param name="MitZimmerStarten">TRUE: Starten mit Zimmer</param>
        /// <param name="ZimmerUebersicht">TRUE: Bedienernummer 9998 oder 9999 für Zimmer-Ü</param>
        /// <param name="StammgaesteUebersicht">TRUE: Bedienernummer 9999 für Stammgäste</param>
        /// <param name="MitBelTischeStarten">TRUE: Starten nur mit belegten Tischen</param>
        /// <param name="TischplanDrucken">TRUE: Button für Drucken anzeigen</param>
        /// <param name="Uebungskellner">TRUE: Bediener ist Übungskellner (für Ausdruck)</param>
        /// <param name="ReKorrAnzeigen">TRUE: Button RecKorr anzeigen</param>
        /// <param name="NurEigeneTischeCheckBoxAnzeigen">TRUE: CheckBox nur eigene Tische anzeigen</param>
        /// <param name="NurEigeneTischeOnOff">TRUE: Einstellung zu "nur eigene Tische"</param>
        /// <param name="KarteiButtonAnzeigen">True: Gästekartei-Button anzeigen, wenn iBedNr<>0</param>
        /// <param name="ZimmerButtonAnzeigen">True: Zimmer-Button anzeigen, wenn iBedNr<>0</param>
        /// <param name="LockButtonAnzeigen">True: Button Lock aufs Formular</param>
        /// <param name="RaumVorgabe">Wert für die vorgegebene Raumnummer oder Wert für die vorgegebene Tischgruppe plus 70</param>
        /// <param name="TischVorgabe">Wert für den vorgegebenen Tisch</param>
        /// <param name="BedNr">Wert Bedienernummer für den aufrufenden Bediener</param>
        /// <param name="BedName">Bedienername für den aufrufenden Bediener</param>
        /// <param name="Bonsteuerung">Bonsteuerung für den aufrufenden Bediener aus Bediener.Sonstiges</param>
        public DialogResult form_show(bool RaeumeUndTischeAktualisieren, bool Kellnerschloss,
            bool Tischgestaltung, bool Raumgestaltung, bool TischVerschieben, bool MitZimmerStarten, bool ZimmerUebersicht,
            bool StammgaesteUebersicht, bool JederAufJedenTisch, bool MitBelTischeStarten, bool TischplanDrucken, bool Uebungskellner, bool ReKorrAnzeigen,
            bool NurEigeneTischeCheckBoxAnzeigen, bool NurEigeneTischeOnOff, bool Tischreservierung, bool KarteiButtonAnzeigen, bool ZimmerButtonAnzeigen, bool OrdercardAnzeigen,
            bool LockButtonAnzeigen, int RaumVorgabe, double TischVorgabe, 
            int BedNr, int CommisBedNr, string BedName, string Bonsteuerung, int TischFarbeTimeout, 
            bool GaesteSortNachSammeltisch, long TischsucheAbNr, int OrdercardCOM, int OrdercardBaud)
        {
            // Kellnerschloss hides the exit button, so the dialog can then only be left through
            // the other buttons on the form.
            bKellnerschloss = Kellnerschloss;
            btnBeenden.Visible = !bKellnerschloss;
            btnTischMenu.Visible = Tischgestaltung;
            btnGrafikMenu.Visible = Tischgestaltung;
            btnRaumMenu.Visible = Raumgestaltung;
            bBedTischVerschieben = TischVerschieben;
            btnVerschieben.Visible = TischVerschieben;
            btnTischZusammen.Visible = TischVerschieben;
            bBedMitZiStarten = MitZimmerStarten;
            bZimmerUebersicht = ZimmerUebersicht;
            bBedStammgAnzeigen = StammgaesteUebersicht;
            bJederAufJedenTisch = JederAufJedenTisch;
            bBedMitBelTiStarten = MitBelTischeStarten;
            btnDrucken.Visible = TischplanDrucken;
            bBedUebung = Uebungskellner;
            btnReKorr.Visible = ReKorrAnzeigen;
            // Assigning Checked can raise CheckedChanged, so bRefreshBelTische is held false only
            // for that assignment and set back to true right after it.
            bRefreshBelTische = false;
            cbNurEigeneTische.Visible = NurEigeneTischeCheckBoxAnzeigen;
            // When the checkbox is hidden it is always unchecked, whatever NurEigeneTischeOnOff
            // says; the stored setting only applies when the box is visible.
            cbNurEigeneTische.Checked = !NurEigeneTischeCheckBoxAnzeigen ? false : NurEigeneTischeOnOff;
            bRefreshBelTische = true;
            bTischreservierung = Tischreservierung;
            btnReservierung.Visible = Tischreservierung;
            // The quick-reservation button always starts hidden, even when Tischreservierung is
            // true.
            btnResSchnell.Visible = false;
            btnResInfo.Visible = Tischreservierung;
            btnKartei.Visible = KarteiButtonAnzeigen;
            btnZimmer.Visible = ZimmerButtonAnzeigen;
            btnOrdercard.Visible = OrdercardAnzeigen;
            iOrdercardCOM = OrdercardCOM;
            iOrdercardBaud = OrdercardBaud;
            btnLock.Visible = LockButtonAnzeigen;
            iBedNr = BedNr;
            iCommisBedNr = CommisBedNr;
            lblBedienerName.Text = BedName;
            // Operator number 9999 switches the form into Sammelmodus and hides the name button;
            // every other number, 9998 included, leaves it off.
            bSammelmodus = BedNr == 9999;
            btnName.Visible = !bSammelmodus;
            // A null or empty Bonsteuerung leaves the label blank; otherwise it reads "Bon-Strg: "
            // followed by the value.
            lblBonsteuerung.Text = String.IsNullOrEmpty(Bonsteuerung) ? String.Empty : "Bon-Strg" + ": " + Bonsteuerung;
            iTischFarbeTimeout = TischFarbeTimeout;
            bGaesteSortNachSammeltisch = GaesteSortNachSammeltisch;
            i64TischsucheAbNr = TischsucheAbNr;

            //Größe des Formulars

            bool bRaeumeErneuern = false;

            //Maximierung oder vorgegebene Größe bestimmen
            if (WindowState == FormWindowState.Maximized)
            {
                // A maximized form takes its size from the primary screen rather than from Width
                // and Height.
                System.Drawing.Rectangle rect = Screen.PrimaryScreen.Bounds;
                sizeThis.Width = rect.Width;
                sizeThis.Height = rect.Height;
                // Scale factors relate the real size to the 1024x768 design size, rounded to four
                // decimals; a 1280x1024 screen gives 1.25 and 1.3333, and all later pixel values
                // are multiplied by these.
                dblWidthFaktor = Math.Round(rect.Width / 1024.0, 4);
                dblHeightFaktor = Math.Round(rect.Height / 768.0, 4);
            }
            else
            {
                // A normal window keeps its current size, so a form of 1024x768 gives factors of
                // exactly 1.0 and the design layout unchanged.
                sizeThis.Width = Width;
                sizeThis.Height = Height;
                dblWidthFaktor = Math.Round(Width / 1024.0, 4);
                dblHeightFaktor = Math.Round(Height / 768.0, 4);
            }

            //True, wenn die Räume von BeLegteTische.Raum-Angaben neu aus der DB eingelesen werden sollen
            if (RaeumeUndTischeAktualisieren || bRaeumeErneuern)
            {
                //Pseudozimmer-Liste besetzen
                iListPseudozimmer = help.HotelPseudozimmer;
            }

            // rechten Panel setzen
            panelRight.Width = (int)(189 * dblWidthFaktor);
            // The right panel covers the full height along the right edge; at factor 1.0 it is 189
            // wide and starts at x = 835.
            panelRight.Height = sizeThis.Height;
            panelRight.Left = sizeThis.Width - panelRight.Width;
            panelRight.Top = 0;

            //unteren Panel setzen
            panelBottom.Width = sizeThis.Width - panelRight.Width;
            // The bottom panel fills the width left of the right panel; at 1024x768 it is 835x128
            // at y = 640.
            panelBottom.Height = (int)(128 * dblHeightFaktor);
            panelBottom.Left = 0;
            panelBottom.Top = sizeThis.Height - panelBottom.Height;

            //panelLinks setzen
            sizePanelLeft.Width = sizeThis.Width - panelRight.Width;
            // The remaining top-left area is the drawing space for tables; at 1024x768 it is
            // 835x640, and every room's table panel is given this size.
            sizePanelLeft.Height = sizeThis.Height - panelBottom.Height;

            //TischPanel der Räume korrigieren
            foreach (clsRaum house in ListBelTischeRaeume)
            {
                // Table panels of the occupied-table, room-number and guest rooms are resized too,
                // so a changed form size reaches rooms that are not rebuilt below.
                house.TischPanel.Size = sizePanelLeft;
            }
            foreach (clsRaum house in ListZimmerRaeume)
            {
                house.TischPanel.Size = sizePanelLeft;
            }
            foreach (clsRaum house in ListGaesteRaeume)
            {
                house.TischPanel.Size = sizePanelLeft;
            }

            //btnBeenden
            btnBeenden.Width = panelRight.Width - 10;
            // The exit button sits at the bottom of the right panel, 5 px from each side, and
            // anchors everything stacked above it.
            btnBeenden.Height = (int)(69 * dblHeightFaktor);
            btnBeenden.Left = 5;
            btnBeenden.Top = panelRight.Height - btnBeenden.Height - 3;

            //btnOK
            btnOK.Width = btnBeenden.Width;
            btnOK.Height = (int)(55 * dblHeightFaktor);
            btnOK.Left = btnBeenden.Left;
            // OK is stacked directly above the exit button with a 6 px gap and the same width and
            // left edge.
            btnOK.Top = btnBeenden.Top - btnOK.Height - 6;

            //Buttons im rechten Panel
            int iWidth = (btnBeenden.Width - 2) / 3;
            int iHeight = (int)(59 * dblHeightFaktor);

            for (int i = 0; i <= 9; i++)
            {
                // The digit keys are looked up by the names "btn0" to "btn9" inside panelRight; if
                // one is missing the lookup returns null and the next line throws.
                Control ctrl = this.panelRight.Controls["btn" + i];
                ctrl.Width = iWidth;
                ctrl.Height = iHeight;
            }
            btnDecSep.Width = iWidth;
            btnDecSep.Height = iHeight;
            btnC.Width = iWidth;
            btnC.Height = iHeight;

            // Rows are built upward from OK: decimal separator, 0 and C first, then 1-3, 4-6 and
            // 7-9, each one key height plus 1 px higher.
            btnDecSep.Top = btnOK.Top - iHeight - 1;
            btn0.Top = btnDecSep.Top;
            btnC.Top = btnDecSep.Top;
            btn1.Top = btnDecSep.Top - iHeight - 1;
            btn2.Top = btn1.Top;
            btn3.Top = btn1.Top;
            btn4.Top = btn1.Top - iHeight - 1;
            btn5.Top = btn4.Top;
            btn6.Top = btn4.Top;
            btn7.Top = btn4.Top - iHeight - 1;
            btn8.Top = btn7.Top;
            btn9.Top = btn7.Top;

            // Columns: 7, 4, 1 and the separator on the left, 8, 5, 2 and 0 in the middle, 9, 6, 3
            // and C on the right; with 179 px and 59 px keys the lefts are 5, 65 and 125.
            btnDecSep.Left = btnBeenden.Left;
            btn1.Left = btnBeenden.Left;
            btn4.Left = btnBeenden.Left;
            btn7.Left = btnBeenden.Left;
            btnC.Left = btnBeenden.Left + (btnBeenden.Width - iWidth);
            btn3.Left = btnC.Left;
            btn6.Left = btnC.Left;
            btn9.Left = btnC.Left;
            btn0.Left = btnDecSep.Left + iWidth + 1;
            btn2.Left = btn0.Left;
            btn5.Left = btn0.Left;
            btn8.Left = btn0.Left;

            //TischNr
            xtbTischNr.Width = btnBeenden.Width;
            xtbTischNr.Left = btnBeenden.Left;
            // The table-number box goes 6 px above the 7-8-9 row, using its own designer height.
            xtbTischNr.Top = btn7.Top - xtbTischNr.Height - 6;

            //RaumButton für belegte Tische
            ListBelTischeRaeume[0].RaumButton.Width = btnBeenden.Width;
            // ListBelTischeRaeume must hold at least one room here, because its first room button
            // is placed above the table-number box without a check.
            ListBelTischeRaeume[0].RaumButton.Height = (int)(60 * dblHeightFaktor);
            ListBelTischeRaeume[0].RaumButton.Left = btnBeenden.Left;
            ListBelTischeRaeume[0].RaumButton.Top = xtbTischNr.Top - ListBelTischeRaeume[0].RaumButton.Height - 3;

            //panelZiGaBelTi
            panelZiGaBelTi.Width = (int)(80 * dblWidthFaktor);
            panelZiGaBelTi.Height = sizePanelLeft.Height;
            // panelZiGaBelTi is a strip 80 px wide at design scale, placed directly left of the
            // right panel over the full table area height.
            panelZiGaBelTi.Left = panelRight.Left - panelZiGaBelTi.Width;
            panelZiGaBelTi.Top = 0;
            // The right and bottom panels are brought to the front so they stay above the table
            // panels and the strip where these overlap.
            panelRight.BringToFront();
            panelBottom.BringToFront();

            //Panel Bediener Zeile 1
            lblBedienerName.Left = (int)(9 * dblWidthFaktor);
            lblBedienerName.Top = (int)(3 * dblHeightFaktor);
            lblBedienerName.Width = (int)(252 * dblWidthFaktor);
            lblBedienerName.Height = (int)(20 * dblHeightFaktor);
            cbNurEigeneTische.Left = (int)(274 * dblWidthFaktor);
            cbNurEigeneTische.Top = (int)(5 * dblHeightFaktor);
            cbNurEigeneTische.Width = (int)(154 * dblWidthFaktor);
            cbNurEigeneTische.Height = (int)(20 * dblHeightFaktor);

            lblZeit.Left = (int)(422 * dblWidthFaktor);
            lblZeit.Top = (int)(6 * dblHeightFaktor);
            lblZeit.Width = (int)(51 * dblWidthFaktor);
            lblZeit.Height = (int)(16 * dblHeightFaktor);

            btnLock.Left = (int)(479 * dblWidthFaktor);
            btnLock.Top = (int)(3 * dblHeightFaktor);
            btnLock.Width = (int)(80 * dblWidthFaktor);
            btnLock.Height = (int)(44 * dblHeightFaktor);
            panelAndocken.Left = (int)(565 * dblWidthFaktor);
            panelAndocken.Top = (int)(1 * dblHeightFaktor);
            panelAndocken.Width = (int)(161 * dblWidthFaktor);
            panelAndocken.Height = (int)(49 * dblHeightFaktor);
            btnLetzteBon.Left = (int)(565 * dblWidthFaktor);
            btnLetzteBon.Top = (int)(3 * dblHeightFaktor);
            btnLetzteBon.Width = (int)(264 * dblWidthFaktor);
            btnLetzteBon.Height = (int)(44 * dblHeightFaktor);

            //Panel Bediener Zeile 2
            dtPickerRes.Left = lblBedienerName.Left;
            // The reservation date picker goes 3 px below the operator name, in the same column.
            dtPickerRes.Top = lblBedienerName.Top + lblBedienerName.Height + 3;
            dtPickerRes.Width = (int)(252 * dblWidthFaktor);
            dtPickerRes.Height = (int)(26 * dblHeightFaktor);
            lblBonsteuerung.Left = cbNurEigeneTische.Left;
            lblBonsteuerung.Top = cbNurEigeneTische.Top + cbNurEigeneTische.Height + 1;
            lblBonsteuerung.Width = (int)(202 * dblWidthFaktor);
            lblBonsteuerung.Height = (int)(20 * dblHeightFaktor);

            //Panel Bediener Zeile 3
            btnReservierung.Left = lblBedienerName.Left;
            // Rows 3 and 4 take their tops from the lock button and the reservation button, so
            // every button pair below shares these two tops.
            btnReservierung.Top = btnLock.Top + btnLock.Height + 4;
            btnReservierung.Width = (int)(146 * dblWidthFaktor);
            btnReservierung.Height = (int)(34 * dblHeightFaktor);

            //Panel Bediener Zeile 4
            btnResInfo.Left = lblBedienerName.Left;
            btnResInfo.Top = btnReservierung.Top + btnReservierung.Height + 6;
            btnResInfo.Width = (int)(70 * dblWidthFaktor);
            btnResInfo.Height = btnReservierung.Height;
            //übereinander
            btnResSchnell.Width = btnResInfo.Width;
            btnResSchnell.Height = btnResInfo.Height;
            btnResSchnell.Top = btnResInfo.Top;
            // The quick-reservation button takes the same place and size as the info button but is
            // right-aligned to the reservation button's right edge, both in row 4.
            btnResSchnell.Left = btnReservierung.Left + btnReservierung.Width - btnResSchnell.Width;

            //Panel Bediener Zeile 5
            btnTischMenu.Left = btnReservierung.Left + btnReservierung.Width + 6;
            btnTischMenu.Top = btnReservierung.Top;
            btnTischMenu.Width = (int)(100 * dblWidthFaktor);
            btnTischMenu.Height = btnReservierung.Height;

            btnRaumMenu.Left = btnTischMenu.Left;
            btnRaumMenu.Top = btnResInfo.Top;
            btnRaumMenu.Width = btnTischMenu.Width;
            btnRaumMenu.Height = btnTischMenu.Height;

            btnName.Left = btnTischMenu.Left + btnTischMenu.Width + 6;
            btnName.Top = btnReservierung.Top;
            btnName.Width = (int)(80 * dblWidthFaktor);
            btnName.Height = btnReservierung.Height;

            btnGrafikMenu.Left = btnName.Left;
            btnGrafikMenu.Top = btnResInfo.Top;
            btnGrafikMenu.Width = btnName.Width;
            btnGrafikMenu.Height = btnName.Height;

            btnReKorr.Left = btnName.Left + btnName.Width + 6;
            btnReKorr.Top = btnReservierung.Top;
            btnReKorr.Width = (int)(116 * dblWidthFaktor);
            btnReKorr.Height = btnReservierung.Height;

            btnFunktionen.Left = btnReKorr.Left;
            btnFunktionen.Top = btnResInfo.Top;
            btnFunktionen.Width = btnReKorr.Width;
            btnFunktionen.Height = btnReservierung.Height;

            //Panel Bediener Zeile 6
            btnKartei.Left = btnLock.Left;
            btnKartei.Top = btnReservierung.Top;
            btnKartei.Width = btnLock.Width;
            btnKartei.Height = btnReservierung.Height;

            btnZimmer.Left = btnLock.Left;
            btnZimmer.Top = btnResInfo.Top;
            btnZimmer.Width = btnLock.Width;
            btnZimmer.Height = btnReservierung.Height;

            //Panel Bediener Zeile 7
            btnVerschieben.Left = btnLetzteBon.Left;
            btnVerschieben.Top = btnReservierung.Top;
            btnVerschieben.Width = (int)(160 * dblWidthFaktor);
            btnVerschieben.Height = btnReservierung.Height;
            btnTischZusammen.Left = btnLetzteBon.Left;
            btnTischZusammen.Top = btnResInfo.Top;
            btnTischZusammen.Width = btnVerschieben.Width;
            btnTischZusammen.Height = btnReservierung.Height;
            // The order-card button fills what remains of the last-receipt button's width after
            // the move button and a 6 px gap, right-aligned to it; printing sits below it with the
            // same width.
            btnOrdercard.Width = btnLetzteBon.Width - btnVerschieben.Width - 6;
            btnOrdercard.Left = btnLetzteBon.Left + btnLetzteBon.Width - btnOrdercard.Width;      
            btnOrdercard.Top = btnReservierung.Top;
            btnOrdercard.Height = btnReservierung.Height;

            //Panel Bediener Zeile 8
            btnDrucken.Left = btnOrdercard.Left;
            btnDrucken.Top = btnResInfo.Top;
            btnDrucken.Width = btnOrdercard.Width;
            btnDrucken.Height = btnReservierung.Height;

            bool bFormGroesseGeaendert = false;
            //Wenn die Formulargröße verändert wurde, dann beim nächsten Aufruf mit anderer Größer
            //muss der Ui-Designer alle dynamisch angelegten Methoden und Controls löschen, damit bei Neuaufbau keine Fehler passieren
            if (sizeThis.Width != sizeThisCompare.Width || sizeThis.Height != sizeThisCompare.Height)
            {
                bFormGroesseGeaendert = true;
                sizeThisCompare.Width = sizeThis.Width;
                sizeThisCompare.Height = sizeThis.Height;
                uGroupBoxRaum = null; 
                uGroupBoxRaumBearb = null;
                uGroupBoxTisch = null;
                uGroupBoxTischBearb = null;
                uGroupBoxGrafik = null;
                //UIDesigner hat die Controls und Methoden mit null-Wert angelegt, 
                //diese werden in den nächsten Aktionen neu angelegt
            }

            //Aktuellen Raum rücksetzen für 2. Aufruf, alle Rahmen der Buttons löschen
            if (RaumAktuell != null) RaumAktuell.ChangeRaumButtonColors(false, false);

            //Räume und Raum-Tisch-Zuordnungen lesen und neu nach RaumNr anlegen. Der Raum mit Raumart "Beleger Tische"
            //ist immer der 1. Raum.
            //Raeume: Bel-Tische-Raum, Zimmer-Räume,  Gästelisten-Räume (Kids) sowie Räume na RaumNr sortiert.
            //TischPanels: panelTischMain anlegen
            //Reihenfolge: RaumButton, panelTischMain, (Labels, Bilder, Tische)
            if (RaeumeUndTischeAktualisieren || bFormGroesseGeaendert || bRaeumeErneuern)
            {
                //voher alle Elemente löschen (Array nicht liegt nicht wie ListeRaeume List sortiert nach RaumNr,
                //deshalb komplett löschen)
                TischplanAenderungPruefen(bFormGroesseGeaendert, false);
            }

            //Zimmer in RaumListe füllen
            RefreshZimmer();
            //Gäste in die hoteleigenen Räume füllen (Raum kids)
            RefreshGaeste();
            //Belegte Tische in den Raum Bel-Tische füllen
            RefreshBelegteTische();


            //DateTimePicker-Reservierung (btnReservierung) vorbelegen
            bRefreshRes = false;
            // bRefreshRes is false while the picker is set to today, so the one refresh happens
            // through the explicit RefreshReservierungen call after it.
            dtPickerRes.Value = DateTime.Today;
            bRefreshRes = true;
            RefreshReservierungen();

            //btnLetzteBon vorbelegen
            RefreshLetzteBon();

            // The preset table number is shown as its double value, for example 12 as "12", and
            // the box then formats its own text.
            xtbTischNr.Text = TischVorgabe.ToString();
            xtbTischNr.FormateXTextBox();
            lblZeit.Text = DateTime.Now.ToString("HH:mm");
            // The clock label gets the current time at once and the timer keeps it up to date
            // afterward.
            iTimerZeitCount = 0;
            timerZeit.Start();

            // The selected table number and name start empty on every call.
            dblTischNr = 0;
            sTischname = string.Empty;

            //Vorgegebenen Raum anwählen; wenn er nicht gefunden werden kann dann 1. Raum oder kein Raum anwählen
            if (RaumVorgabe >= 1 && RaumVorgabe <= iRaeumeMax)
            {
                foreach (clsRaum RaumV in ListRaeume)
                {
                    // Rooms are matched by RaumNr, not by position; a match selects that room and
                    // opens the dialog at once, skipping the fallbacks.
                    if (RaumV.RaumNr == RaumVorgabe) //foreach bracht nicht vorher mit i gezählt werden
                    {
                        btnRaum_Click(RaumV.RaumButton, new EventArgs());
                        return this.ShowDialog();
                    }
                }
                // If no room has the given number, the first ordinary room is chosen, or the first
                // occupied-table room when there are no ordinary rooms.
                if (ListRaeume.Count > 0) btnRaum_Click(ListRaeume[0].RaumButton, new EventArgs()); //wenn der Raum nicht gefunden wird, dann 1. Raum anwählen
                else btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new EventArgs());
            }
            else if (RaumVorgabe >= 70 && RaumVorgabe <= 79)//Tischgruppe, keine RaumNr
            {
                // The value minus 70 is an index into the occupied-table rooms; 72 selects the
                // third one if at least three exist, otherwise the first.
                if (ListBelTischeRaeume.Count - 1 >= RaumVorgabe - 70) btnRaum_Click(ListBelTischeRaeume[RaumVorgabe - 70].RaumButton, new EventArgs()); //entspricht dem 1 belegte Tisch-Raum 70
                else btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new EventArgs());   
            }
            else if (RaumVorgabe >= 80 && RaumVorgabe <= 89) //Zimmer z.B. 81 2. Zimmer
            { 
                // The value minus 80 indexes the room-number tabs, so 81 is the second one; if it
                // does not exist the first tab is used, then the first ordinary room, then the
                // first occupied-table room.
                if (ListZimmerRaeume.Count - 1 >= RaumVorgabe - 80) 
                {
                    btnRaum_Click(ListZimmerRaeume[RaumVorgabe - 80].RaumButton, new EventArgs()); 
                }
                else 
                {
                    if (ListZimmerRaeume.Count > 0)
                    { //entspricht dem 1 belegte Tisch-Raum 80
                        btnRaum_Click(ListZimmerRaeume[0].RaumButton, new EventArgs());
                    }
                    else 
                    { //wenn der Raum nicht gefunden wird, dann 1. Raum anwählen
                        if (ListRaeume.Count > 0) btnRaum_Click(ListRaeume[0].RaumButton, new EventArgs());
                        else btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new EventArgs());
                    }
                }
            }
            else if (RaumVorgabe >= 90 && RaumVorgabe <= 99) //Gäste z.B. 91 2. Gäste-Tab
            {
                // The value minus 90 indexes the guest tabs with the same fallback chain: first
                // guest tab, first ordinary room, first occupied-table room.
                if (ListGaesteRaeume.Count - 1 >=  RaumVorgabe - 90)
                {
                    btnRaum_Click(ListGaesteRaeume[RaumVorgabe - 90].RaumButton, new EventArgs());
                }
                else
                {
                    if (ListGaesteRaeume.Count > 0) 
                    {
                        btnRaum_Click(ListGaesteRaeume[0].RaumButton, new EventArgs());
                    }
                    else 
                    { //wenn der Raum nicht gefunden wird, dann 1. Raum anwählen
                        if (ListRaeume.Count > 0) btnRaum_Click(ListRaeume[0].RaumButton, new EventArgs());
                        else btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new EventArgs());
                    }
                }
            }
            else //kein Raum und keine Tischgruppe vorgegeben
            {
                // With no usable preset, for example 0 or a negative value, the first ordinary
                // room is shown, or the first occupied-table room if there are none.
                if (ListRaeume.Count > 0) 
                {   //erster Raum der üblichen Räume
                    btnRaum_Click(ListRaeume[0].RaumButton, new EventArgs());
                }
                else 
                {
                    btnRaum_Click(ListBelTischeRaeume[0].RaumButton, new EventArgs());
                }
            }

            //Aufruf formTischplan
            return this.ShowDialog();

        }

        /// <summary>
        /// bIsOpen becomes true when the form is loaded.
        /// </summary>
        private void formTischplan_Load(object sender, EventArgs e)
        {
            bIsOpen = true;
        }

        /// <summary>
        /// Focus and select-all on the table number mean the first keypad or keyboard input
        /// replaces the preset number instead of appending to it.
        /// </summary>
        private void formTischplan_Shown(object sender, EventArgs e)
        {
            xtbTischNr.Focus();
            xtbTischNr.SelectAll();
        }

        /// <summary>
        /// Refreshes the clock label on each tick; any failure is written to the log instead of
        /// being thrown out of the timer event.
        /// </summary>
        private void timerZeit_Tick(object sender, EventArgs e)
        {
            try
            {
                //zeigt die Uhrzeit mit Minutengenauigkeit an
                lblZeit.Text = DateTime.Now.ToString("HH:mm");
            }
            catch (Exception ex)
            {
                help.log.Logfiles_write(kalog.clsKalog.enumTabellen.hauserprg, "Fehler bei timerZeit_Tick: " + ex.Message + " \n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Picks a square grid size from the number of table buttons and derives each button's size
        /// and font from the current room's table panel, so RaumAktuell must be set. Up to 16
        /// buttons give a 4x4 grid at 14 pt, up to 25 a 5x5 grid at 13 pt, up to 36 a 6x6 grid at
        /// 12 pt, and any larger count a 7x7 grid at 10 pt.
        /// </summary>
        private void TischButtonSizeUndFontsizeEinstellen(int ButtonsCount, bool bPanelZimmerGaesteEingeblendet)
        {
            double iDivTeiler = 0;
            float iTextSizeF = 0; 
            if (ButtonsCount <= 16)
            { iDivTeiler = 4; iTextSizeF = 14; }
            else if (ButtonsCount <= 25)
            { iDivTeiler = 5; iTextSizeF = 13; }
            else if (ButtonsCount <= 36)
            { iDivTeiler = 6; iTextSizeF = 12; }
            else
            { iDivTeiler = 7; iTextSizeF = 10; }
            // Each cell is the panel size divided by the divisor, rounded to three decimals,
            // floored, then reduced by iTischButtonsPadding; an 835x640 panel with 20 buttons
            // gives 167 and 128 minus the padding.
            sizeTischButtons.Width = (int)(Math.Floor(Math.Round(RaumAktuell.TischPanel.Width / iDivTeiler, 3)) - iTischButtonsPadding);
            sizeTischButtons.Height = (int)(Math.Floor(Math.Round(RaumAktuell.TischPanel.Height / iDivTeiler, 3)) - iTischButtonsPadding);
            // A new font object is created on every call and stored in fontTischButtons.
            fontTischButtons = new Font("Microsoft Sans Serif", iTextSizeF);
        }
        /// <summary>
        /// Rebuilds the ordinary rooms: disposes their buttons and panels, reads katpsqlraum into a
        /// new ListRaeume, arranges the buttons, then reloads tables, labels and pictures for each
        /// room. Database errors are shown in a message box and stop the rebuild where they occur.
        /// </summary>
        private void RefreshRaeume()
        {
            for (int i = 0; i < ListRaeume.Count; i++)
            {
                ListRaeume[i].RaumButton.Dispose();
                ListRaeume[i].TischPanel.Dispose();
            }
            ListRaeume = new List<clsRaum>();
            // Old room controls are disposed before the list is replaced, so no old button or
            // panel stays on the form.
            VerschiebenRasterLoeschen(); 

            try
            {
                sSQL = "SELECT raumindex, raumnummer, RTRIM(raumbezeichnung), raumfarbe, schriftfarbe, CAST(schriftgroesse AS INT) " +
                    "FROM katpsqlraum ";
                // When allowed room numbers are configured, they become an IN list; {1, 3} yields
                // "WHERE raumnummer IN (1, 3) " after the trailing ", " is cut off. An empty list
                // loads all rooms.
                if (iListErlaubteRaeume.Count > 0)
                {
                    sSQL += "WHERE raumnummer IN (";
                    foreach (int i in iListErlaubteRaeume)
                    {
                        sSQL += i + ", ";
                    }
                    sSQL = sSQL.Remove(sSQL.Length - 2) + ") ";
                }
                sSQL += "ORDER BY raumnummer";
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                // idx is 1-based and caps the loaded rooms at iRaeumeMax; Read() is evaluated
                // first, so one row past the cap is read and then ignored.
                int idx = 1;
                while (_dr.Read() && idx <= iRaeumeMax)
                {
                    // The lines below assume RaumAnlegen leaves the new room at position idx - 1
                    // of ListRaeume.
                    RaumAnlegen(1, false);
                    ListRaeume[idx - 1].Index = _dr.GetInt32(0);
                    ListRaeume[idx - 1].RaumNr = _dr.GetInt32(1);
                    ListRaeume[idx - 1].RaumButton.Text = _dr.GetString(2);
                    // Stored colors are ARGB integers and become the room button's original
                    // background and text colors.
                    ListRaeume[idx - 1].RaumButtonBackcolorOrig = Color.FromArgb(_dr.GetInt32(3));
                    ListRaeume[idx - 1].RaumButtonForecolorOrig = Color.FromArgb(_dr.GetInt32(4));
                    // The font size column is cast to INT in the query, so room button fonts
                    // always use whole point sizes.
                    ListRaeume[idx -1].RaumButton.Font = new Font("Microsoft Sans Serif", (float)Convert.ToDouble(_dr.GetValue(5)));
                    idx++;
                }
                _dr.Close();
                // Buttons are arranged only after every room row has been read, so the arrangement
                // sees the final room count.
                Raeume_anordnen();

                // Only tables belonging to ordinary rooms are disposed and removed; i is
                // decremented after RemoveAt so the element that moved into slot i is checked too.
                // Tables of other room kinds stay.
                for (int i = 0; i < ListTische.Count; i++)
                {
                    if (ListTische[i].Raum.Raumart == clsRaum.RaumArt.Raum)
                    {
                        ListTische[i].DisposeTisch();
                        ListTische.RemoveAt(i);
                        i--;
                    }
                }

                // All labels and pictures are disposed and cleared, whatever room they belonged
                // to, because they are reloaded per room below.
                for (int i = 0; i < ListLabels.Count; i++)
                {
                    ListLabels[i].Dispose();
                }
                ListLabels.Clear();

                for (int i = 0; i < ListGrafik.Count; i++)
                {
                    ListGrafik[i].Dispose();
                }
                ListGrafik.Clear();

                foreach (clsRaum raum in ListRaeume)
                {
                    // RaumAktuell is set to each room before its objects are created; after the
                    // loop it refers to the last room in ListRaeume.
                    RaumAktuell = raum;
                    sSQL = "SELECT id, tischnummer, buttonx, buttony, sizew, sizeh, CAST(tischfarbe AS INT), " +
                        "CAST(schriftfarbe AS INT), schriftgroesse, tischrund, winkel, sichtbar, zusatzelement " +
                        "FROM katpsqltipl WHERE raum = " + raum.RaumNr;
                    cmd.Parameters.Clear();
                    cmd.CommandText = sSQL;
                    _dr = cmd.ExecuteReader();
                    // Positions and sizes are stored at the 1024x768 design scale and multiplied
                    // by the factors here; buttonx 100 with a width factor of 1.25 becomes 125.
                    while (_dr.Read())
                    {
                        //(Int32 TischTblID, Int64 TischNr, System.Drawing.Point BtnPoint, System.Drawing.Size BtnSize, 
                        //System.Drawing.Color BackColor, System.Drawing.Color ForeColor, Single SchriftGroesse, Boolean Rund, Int32 Winkel)
                        TischAnlegen(_dr.GetInt32(0), Convert.ToInt64(_dr.GetValue(1)), new System.Drawing.Point(Convert.ToInt32(_dr.GetInt32(2) * dblWidthFaktor), //ButtonX, ButtonY
                        Convert.ToInt32(_dr.GetInt32(3) * dblHeightFaktor)), new System.Drawing.Size(Convert.ToInt32(_dr.GetInt32(4) * dblWidthFaktor), Convert.ToInt32(_dr.GetInt32(5) * dblHeightFaktor)), //ButtonW, ButtonH
                            Color.FromArgb(_dr.GetInt32(6)), Color.FromArgb(_dr.GetInt32(7)), (Single)Convert.ToDouble(_dr.GetValue(8)), _dr.GetBoolean(9), _dr.GetInt32(10), 
                            _dr.GetBoolean(11), _dr.GetBoolean(12)); //Winkel
                    }
                    _dr.Close();

                    //Label-Objekte
                    sSQL = "SELECT id, RTRIM(bezeichnung), buttonx, buttony, labelfarbe, labelfett FROM katpsqllabel WHERE raum = " + raum.RaumNr;
                    cmd.CommandText = sSQL;
                    _dr = cmd.ExecuteReader();
                    while (_dr.Read())
                    { //Int32 LblTblID, String LabelName, System.Drawing.Point LabelPoint, System.Drawing.Color LabelColor, Boolean LabelFett
                        // Labels store only a position, scaled the same way, plus color and a bold
                        // flag.
                        LabelAnlegen(_dr.GetInt32(0), _dr.GetString(1), new System.Drawing.Point(Convert.ToInt32(_dr.GetInt32(2) * dblWidthFaktor), //ButtonX, ButtonY
                        Convert.ToInt32(_dr.GetInt32(3) * dblHeightFaktor)),
                            Color.FromArgb(_dr.GetInt32(4)), _dr.GetBoolean(5));
                    }
                    _dr.Close();

                    //Grafik-Objekte anlegen
                    sSQL = "SELECT id, RTRIM(bezeichnung), buttonx, buttony, buttonw, buttonh, buttontag, raum, sizemode FROM katpsqlbitm WHERE raum = " + raum.RaumNr;
                    cmd.CommandText = sSQL;
                    _dr = cmd.ExecuteReader();
                    while (_dr.Read())
                    {
                        #region SizeBilder
                        // sizemode 1 means AutoSize, 2 means StretchImage, and any other value
                        // keeps Normal.
                        PictureBoxSizeMode SizeMode = PictureBoxSizeMode.Normal;
                        if (_dr.GetInt32(8) == 1) SizeMode = PictureBoxSizeMode.AutoSize;
                        if (_dr.GetInt32(8) == 2) SizeMode = PictureBoxSizeMode.StretchImage;
                        GrafikAnlegen(false, _dr.GetInt32(0), _dr.GetString(1), new System.Drawing.Point(Convert.ToInt32(_dr.GetInt32(2) * dblWidthFaktor), //ButtonX, ButtonY
                                            Convert.ToInt32(_dr.GetInt32(3) * dblHeightFaktor)),
                                            new System.Drawing.Size(Convert.ToInt32(_dr.GetInt32(4) * dblWidthFaktor), Convert.ToInt32(_dr.GetInt32(5) * dblHeightFaktor)), 
                                            SizeMode); //ButtonW, ButtonH
                        #endregion SizeBilder
                    }
                    _dr.Close();
                }

                // Called once after every room's tables, labels and pictures exist, so their
                // stacking order can be set across all of them together.
                OverlappingControlsHierarchy();
            }
            catch (PsqlException ex)
            {
                // Pervasive database errors and any other exception are handled the same way:
                // message and stack trace are shown through the log helper, and the method returns
                // normally.
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.hauserprg, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.hauserprg, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
            }
        }
    }
}
