/*
 * Shows a cash-register function menu as a window. Each button's Tag picks an action, and most
 * actions write a command through KassePelrivexFilePCOM.WriteKasseFile for the current workstation
 * and then close the window. Three areas share the window: brdFunktionen, stackAbrechnen and
 * stackSonderTische. Some buttons only switch which of them is visible. The window refuses to
 * close unless isClosingOK was set just before Close. Each time it becomes visible, it rereads
 * KasseDaten: the position, the full-screen flag and a '|'-separated Daten string. The first field
 * of that string sets which buttons are shown, and the second field fills lblBonst.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using AlmeDex.Forms;

namespace AlmeDex.WPFForms
{
    /// <summary>
    /// Interaction logic for frmFunktionen.xaml
    /// </summary>
    public partial class frmFunktionen : System.Windows.Window
    {
        public  bool noLoad;

        /// <summary>
        /// Register device that supplies KasseDaten (window position, full-screen flag, the Daten
        /// rights string and the lock timer state) and the WS value handed to the MB dialog.
        /// </summary>
        PelrivexKasseDevice _MKD = null;

        frmZaDisp _zlDisp = null;

        bool _umsatzUeberBedabr = false;

        /// <summary>
        /// Dieser Dialog zeigt, wenn das Programm im Boniersystem ist, die Funktionen auf die man beim Ramschkassebetrieb im TERMINAL-Modus käme
        /// </summary>
        /// <param name="mkd">Die Variable mit den Settingsdaten und allen Fenster-Variablen</param>
        public frmFunktionen(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;

            InitializeComponent();
            // Manual placement is needed so that the Left/Top values from KasseDaten are honoured;
            // otherwise WPF would choose the start position itself.
            WindowStartupLocation = WindowStartupLocation.Manual;
            this.Left = mkd.KasseDaten.Xpos;
            this.Top = mkd.KasseDaten.Ypos;
        }

        /// <summary>
        /// Must only be wired to Buttons with a non-null Tag, otherwise the cast or ToString
        /// throws. Most cases send a command and close; "BS" and "UB" send a command but keep the
        /// window open, while "ST" and "AT" only switch to a sub-panel.
        /// </summary>
        private void Funktionen_Click(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;

            switch (b.Tag.ToString())
            {
                case "BS": // Bonsteuerung aktivieren
                    KassePelrivexFilePCOM.WriteKasseFile("T-BONST", clsVariablen.Workstation);
                    // The flag is read by Window_Loaded to restore the Bonsteuerung label, and is
                    // cleared again by SetBonstatus and whenever the window becomes visible.
                    clsVariablen.isBonsteuerung = true;
                    break;
                case "BT": // Belegte Tische
                    KassePelrivexFilePCOM.WriteKasseFile("T-ORDISP", clsVariablen.Workstation);
                    // isClosingOK has to be set before Close, because Window_Closing cancels every
                    // close request while it is false.
                    isClosingOK = true;
                    this.Close();
                    break;
                case "SA": // Sammelrechnung
                    KassePelrivexFilePCOM.WriteKasseFile("T-SATI", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "TIUEBER": // Tischübergabe
                    KassePelrivexFilePCOM.WriteKasseFile("T-TIUEBG", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "BA": // Bedienerabrechnung
                    KassePelrivexFilePCOM.WriteKasseFile("T-BEDABR", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "TJ": // Terminaljournal
                    KassePelrivexFilePCOM.WriteKasseFile("T-CCJOUR", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "TB": // Terminalbeleg
                    KassePelrivexFilePCOM.WriteKasseFile("T-CCBEL", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "LB": //letzter Beleg
                    KassePelrivexFilePCOM.WriteKasseFile("T-LBON", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "ZE": // Zeiterfassung
                    KassePelrivexFilePCOM.WriteKasseFile("T-ZEIT", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "LO": // Lade öffnen
                    KassePelrivexFilePCOM.WriteKasseFile("T-LADE", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "UB": // Umsatz bisher
                    KassePelrivexFilePCOM.WriteKasseFile("T-UMSATZ", clsVariablen.Workstation);
                    break;
                case "TINAHME": // Tischübernahme
                    KassePelrivexFilePCOM.WriteKasseFile("T-TIUEBN", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "ST": // Sondertische
                    // Swaps the main panel for the special-table panel, whose buttons are handled
                    // by Sondertische_Click.
                    brdFunktionen.Visibility = Visibility.Hidden;
                    stackSonderTische.Visibility = Visibility.Visible;
                    break;
                case "MS": // Nachricht Senden
                    KassePelrivexFilePCOM.WriteKasseFile("T-MESS", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "AT": // alle Tische abrechnen
                    brdFunktionen.Visibility = System.Windows.Visibility.Hidden;
                    stackAbrechnen.Visibility = Visibility.Visible;
                    break;
                case "MA": // MB AUsgabe
                    // Modal dialog: on Cancel the method returns and this window stays open; any
                    // other result closes this window without writing a command here.
                    frmAusgabeMB frmMB = new frmAusgabeMB(_MKD.WS);
                    if (frmMB.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                    isClosingOK = true;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Handles the settle-all panel; every command path writes "T-ENDRE", and the second
        /// argument selects the mode.
        /// </summary>
        private void Abrechnen_Click(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;

            switch (b.Tag.ToString())
            {
                case "AO": // alle Tische abrechnen ohne Ausdruck
                    KassePelrivexFilePCOM.WriteKasseFile("T-ENDRE", "BAROHNE", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "AM": // alle Tische abrechnen mit Ausdruck
                    KassePelrivexFilePCOM.WriteKasseFile("T-ENDRE", "BARMIT", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "JRE": // jede Rechnung Einzeln
                    KassePelrivexFilePCOM.WriteKasseFile("T-ENDRE", "EINZELN", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "AZW": //alle Zwischenrechnungen ausdrucken
                    // IsChecked is a nullable bool, so an indeterminate checkbox (null) counts as
                    // unchecked and takes the "ALLZWRE" branch.
                    if (chkHeutigesDAtum.IsChecked == true)
                    {
                        //nur Rechnungen schreiben wenn die gleich ist vom Heutigen Datum
                        KassePelrivexFilePCOM.WriteKasseFile("T-ENDRE", "HEUTZWRE", clsVariablen.Workstation);
                    }
                    else
                    {
                        KassePelrivexFilePCOM.WriteKasseFile("T-ENDRE", "ALLZWRE", clsVariablen.Workstation);
                    }
                    
                    isClosingOK = true;
                    this.Close();
                    break;
                case "CR": // Jeden Rechnungsdruck Abbrechen
                    // Returns to the main panel without sending anything.
                    brdFunktionen.Visibility = System.Windows.Visibility.Visible;
                    stackAbrechnen.Visibility = Visibility.Hidden;
                    break;
            }
        }

        /// <summary>
        /// Each special table is opened by sending "T-TI" with its number zero-padded to 16 digits.
        /// For example, 98900 is formatted as "0000000000098900".
        /// </summary>
        private void Sondertische_Click(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;

            switch (b.Tag.ToString())
            {
                case "SB": // Sonderbon
                    KassePelrivexFilePCOM.WriteKasseFile("T-TI", String.Format("{0:D16}", 98900), clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "BS": // Säufertisch
                    KassePelrivexFilePCOM.WriteKasseFile("T-TI", String.Format("{0:D16}", 99100), clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "PV": // Personaleinkauf-Verkauf
                    KassePelrivexFilePCOM.WriteKasseFile("T-TI", String.Format("{0:D16}", 99200), clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "EV": // Essenausgabe
                    KassePelrivexFilePCOM.WriteKasseFile("T-TI", String.Format("{0:D16}", 99300), clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "LF": // Lieferung
                    KassePelrivexFilePCOM.WriteKasseFile("T-TI", String.Format("{0:D16}", 99500), clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "KU": // Künstler
                    KassePelrivexFilePCOM.WriteKasseFile("T-TI", String.Format("{0:D16}", 99600), clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "AI": // Abholung Image
                    KassePelrivexFilePCOM.WriteKasseFile("T-TI", String.Format("{0:D16}", 99800), clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                    break;
                case "C": //Abbrechen
                    // Resets all three panels to the main view, so it works whichever sub-panel
                    // was open.
                    brdFunktionen.Visibility = System.Windows.Visibility.Visible;
                    stackAbrechnen.Visibility = Visibility.Hidden;
                    stackSonderTische.Visibility = Visibility.Hidden;
                    break;
            }
        }

        /// <summary>
        /// Leaves the menu. It shows the main form again only when the new main form is in use and
        /// is flagged as shown.
        /// </summary>
        private void Hauptmaske_Click(object sender, RoutedEventArgs e)
        {
            // Wenn wir jetzt beim WPF-FrmFunktionen sind
            if (!clsVariablen.isHauptmaskeAlt)
            {
                if (clsVariablen.FormHauptmaske != null && clsVariablen.FormHauptmaske.IsWindowShown) clsVariablen.FormHauptmaske.Show();
            }
            // If the lock is active, its timer is stopped and the flag is cleared, so the lock
            // does not trigger after leaving the menu.
            if (_MKD.KasseDaten.SchlossAktiviert)
            {
                _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                _MKD.KasseDaten.SchlossAktiviert = false;
            }
            KassePelrivexFilePCOM.WriteKasseFile("ENDE", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void AltTab_Click(object sender, RoutedEventArgs e)
        {
            // In SendKeys syntax, "%" is Alt, so this simulates Alt+Tab; the window stays open.
            System.Windows.Forms.SendKeys.Send("%{TAB}");
        }

        private void Abbrechen_Click(object sender, RoutedEventArgs e)
        {
            // The literal 00000 is the integer 0, so this sends "T-TI" with sixteen zeros.
            KassePelrivexFilePCOM.WriteKasseFile("T-TI", String.Format("{0:D16}", 00000), clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        /// <summary>
        /// Reads the second '|' field of KasseDaten.Daten rather than its argument, shows it after
        /// "Bonsteuerung" in red, and clears isBonsteuerung. If Daten has no '|', indexing fails:
        /// the exception is logged, "T-TI" with sixteen zeros is sent and the window closes.
        /// </summary>
        public void SetBonstatus(string text)
        {
            try
            {
                string[] strDaten = _MKD.KasseDaten.Daten.Split('|');
                lblBonst.Text = "Bonsteuerung" + strDaten[1].Trim();
                lblBonst.Foreground = Brushes.Red;
                clsVariablen.isBonsteuerung = false;
            }
            catch (Exception e)
            {
                clsLogException logE = new clsLogException(e, clsVariablen.Workstation);
                KassePelrivexFilePCOM.WriteKasseFile("T-TI", String.Format("{0:D16}", 00000), clsVariablen.Workstation);
                isClosingOK = true;
                this.Close();
            }
        }

        /// <summary>
        /// Maps a position in the rights string to one button; index 0 is Alt-Tab and index 17 is
        /// the MB button. Indexes 18 and above change nothing.
        /// </summary>
        private void ShowHideButtons(int index, System.Windows.Visibility bshow)
        {
            switch (index)
            {
                case 0:
                    btnAltTab.Visibility = bshow;
                    break;
                case 1:
                    btnHauptMaske.Visibility = bshow;
                    break;
                case 2:
                    btnBonsteuerung.Visibility = bshow;
                    break;
                case 3:
                    btnBelegteTische.Visibility = bshow;
                    break;
                case 4:
                    btnSammelrechnung.Visibility = bshow;
                    break;
                case 5:
                    btnTischuebergabe.Visibility = bshow;
                    break;
                case 6:
                    btnBedienerabrechnung.Visibility = bshow;
                    break;
                case 7:
                    btnTerminalJournal.Visibility = bshow;
                    break;
                case 8:
                    btnTrBeleg.Visibility = bshow;
                    break;
                case 9:
                    btnZeiterfassung.Visibility = bshow;
                    break;
                case 10:
                    btnOpenLade.Visibility = bshow;
                    break;
                case 11:
                    btnUmsatzBisher.Visibility = bshow;
                    break;
                case 12:
                    btnSondertische.Visibility = bshow;
                    break;
                case 13:
                    btnMessageSenden.Visibility = bshow;
                    break;
                case 14:
                    btnAlleTischeAbrechnen.Visibility = bshow;
                    break;
                case 15:
                    btnLetzterBeleg.Visibility = bshow;
                    break;
                case 16:
                    btnTischUebernahme.Visibility = bshow;
                    break;
                case 17:
                    btnMB.Visibility = bshow;
                    break;
                case 18:
                    break;
            }
        }

        /// <summary>
        /// Close gate checked by Window_Closing; every action that ends the dialog sets it to true
        /// immediately before calling Close.
        /// </summary>
        bool isClosingOK = false;
        /// <summary>
        /// Einstellen der Fensterwerte beim Laden
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (_MKD.KasseDaten.Vollbild)
                this.WindowState = WindowState.Maximized;
            else
                this.WindowState = WindowState.Normal;
            this.Left = _MKD.KasseDaten.Xpos;
            this.Top = _MKD.KasseDaten.Ypos;
            // Re-arms the gate so the user cannot close the window until an action allows it.
            isClosingOK = false;
            // The argument is empty because SetBonstatus takes its text from KasseDaten.Daten.
            if (clsVariablen.isBonsteuerung) SetBonstatus(string.Empty);
        }

        /// <summary>
        /// wenn es nicht durch den ClosingOK-Bol kommt, dann wird das Formular nicht geschlossen
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the window open, so a title-bar close or Alt+F4 is ignored until a
            // button sets isClosingOK.
            if (!isClosingOK)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Event nachdem das Window Visible wird
        /// </summary>
        private void Window_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Wenn Window sichtbar wird
            if ((bool)e.NewValue)
            {
                // Window state and position are reapplied on every show, so changes in KasseDaten
                // take effect without recreating the window.
                if (_MKD.KasseDaten.Vollbild)
                    this.WindowState = WindowState.Maximized;
                else
                    this.WindowState = WindowState.Normal;
                this.Left = _MKD.KasseDaten.Xpos;
                this.Top = _MKD.KasseDaten.Ypos;

                // Bereits aktivierte Buttons überprüfen
                string[] strDaten = _MKD.KasseDaten.Daten.Split('|');
                // One character per button, by position. For example, "1011" shows Alt-Tab, hides
                // Hauptmaske and shows Bonsteuerung and Belegte Tische. Unlike SetBonstatus, this
                // has no try block, so a Daten string without '|' throws here.
                char[] chRechte = strDaten[0].ToCharArray();
                // Sets the label to the raw second field without the "Bonsteuerung" prefix and
                // without the red colour that SetBonstatus applies.
                lblBonst.Text = strDaten[1].Trim();


                int i = 0;
                System.Windows.Visibility bVisible = Visibility.Hidden;
                // erst Mal alle buttons ausblenden
                for (int index = 0; index < 18; index++)
                {
                    // Hiding every button first means that a rights string shorter than 18
                    // characters leaves the remaining buttons hidden.
                    ShowHideButtons(index, Visibility.Hidden);
                }
                foreach (char c in chRechte)
                {
                    // Prüfen, welche Buttons vorhanden sind 
                    if (c == '0')
                    {
                        // Only '0' hides a button; any other character shows it.
                        bVisible = Visibility.Hidden;
                    }
                    else
                        bVisible = Visibility.Visible;

                    ShowHideButtons(i, bVisible);
                    i++;
                }

                // Every show starts in the main panel with the Bonsteuerung flag cleared and the
                // close gate closed.
                clsVariablen.isBonsteuerung = false;
                isClosingOK = false;
                brdFunktionen.Visibility = System.Windows.Visibility.Visible;
                stackAbrechnen.Visibility = Visibility.Hidden;
            }
        }
    }
}
