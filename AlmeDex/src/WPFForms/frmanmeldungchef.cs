/*
 * Runs a touch-screen login dialog that collects a numeric entry and reports the operator's choice
 * by passing a result code to KassePelrivexFilePCOM.WriteKasseFile. Layout, position, the
 * visibility of the total-sales button and the displayed name all come from the shared
 * _MKD.KasseDaten. The isClosingOK flag controls Window_Closing, and closing is always cancelled:
 * when the flag is set, the window is hidden instead. Because the instance is hidden and not
 * closed, Window_IsVisibleChanged repeats the setup from Window_Loaded each time the window is
 * shown again. The total-sales view is kept in _zlDisp so that FillZlDisp can later push list data
 * into it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace AlmeDex.WPFForms
{
    public partial class frmAnmeldungChef : Window
    {
        /// <summary>
        /// Set to true once the total-sales dialog has returned.
        /// </summary>
        public bool noLoad = false;
        /// <summary>
        /// _MKD wird vom Hauptprogramm übergeben.
        /// </summary>
        private PelrivexKasseDevice _MKD = null;
        /// <summary>
        /// Dialog ist noch offen
        /// </summary>
        private bool isClosingOK = false;
        /// <summary>
        /// Holds the last total-sales dialog so FillZlDisp can reach it. It is not cleared after
        /// that dialog closes.
        /// </summary>
        private frmZaDisp _zlDisp = null;

        public frmAnmeldungChef(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            InitializeComponent();
            WindowStartupLocation = WindowStartupLocation.Manual;
            // Position is applied here and again on load and on each reshow, so a later change to
            // Xpos/Ypos takes effect when the window is next shown.
            Left = mkd.KasseDaten.Xpos;
            Top = mkd.KasseDaten.Ypos;
        }

        private void btnZahl_Click(object sender, RoutedEventArgs e)
        {
            // "C" clears the whole entry. Every other caption is treated as a digit key.
            if ((sender as Button).Content.ToString() == "C")
            {
                txtEingabe.Text = string.Empty;
            }
            else
            {
                Button btn = sender as Button;
                // Focus goes to the entry box first so the key passed to SendKeysM is aimed at it.
                txtEingabe.Focus();
                switch (btn.Content.ToString())
                {
                    case "1":
                        // 1
                        SendKeysM.Send(System.Windows.Input.Key.D1);
                        break;
                    case "2":
                        SendKeysM.Send(System.Windows.Input.Key.D2);
                        break;
                    case "3":
                        // 3
                        SendKeysM.Send(System.Windows.Input.Key.D3);
                        break;
                    case "4":
                        SendKeysM.Send(System.Windows.Input.Key.D4);
                        break;
                    case "5":
                        // 5
                        SendKeysM.Send(System.Windows.Input.Key.D5);
                        break;
                    case "6":
                        SendKeysM.Send(System.Windows.Input.Key.D6);
                        break;
                    case "7":
                        SendKeysM.Send(System.Windows.Input.Key.D7);
                        break;
                    case "8":
                        SendKeysM.Send(System.Windows.Input.Key.D8);
                        break;
                    case "9":
                        SendKeysM.Send(System.Windows.Input.Key.D9);
                        break;
                    case "0":
                        SendKeysM.Send(System.Windows.Input.Key.D0); 
                        break;
                }
                // The button caption is also appended to the box text directly, independent of the
                // key sent above.
                txtEingabe.Text = txtEingabe.Text + (sender as Button).Content.ToString();
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Blank or whitespace-only input is ignored, and the dialog stays open.
            if (!string.IsNullOrEmpty(this.txtEingabe.Text.Trim()))
            {
                isClosingOK = true;
                // The raw entry is formatted by clsHelpFunc.GetBedienerFormated4Digits before
                // being written with the "OK" code for this workstation.
                KassePelrivexFilePCOM.WriteKasseFile("OK", clsHelpFunc.GetBedienerFormated4Digits(this.txtEingabe.Text), clsVariablen.Workstation);
                this.Close();
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (_MKD.KasseDaten.Vollbild)
                this.WindowState = WindowState.Maximized;
            else
                this.WindowState = WindowState.Normal;
            this.Left = _MKD.KasseDaten.Xpos;
            this.Top = _MKD.KasseDaten.Ypos;
            // The mask image is loaded from the bitmaps folder under the path returned by
            // GetPathOfKasse(true).
            Uri myLogo = new Uri(clsVariablen.GetPathOfKasse(true) + "\\bitmaps\\maske.bmp");
            this.imgKassenBitmap.Source = new System.Windows.Media.Imaging.BitmapImage(myLogo);
            // DBoxAnmeldungDaten must split into at least two fields: field 0 set to "1" shows the
            // total-sales button, and field 1 is the displayed name.
            string[] inhalt2 = clsHelpFunc.SplittStringData(_MKD.KasseDaten.DBoxAnmeldungDaten);
            if (inhalt2[0].Trim() == "1")
            {
                btnGesamtUmsatz.Visibility = Visibility.Visible;
            }
            else
            {
                btnGesamtUmsatz.Visibility = Visibility.Collapsed;
            }
            txtName.Text = "Name: " + inhalt2[1].Trim();
            isClosingOK = false;
            txtEingabe.Focus();
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Return acts like the OK button.
            if (e.Key == Key.Return) btnOK_Click(sender, new RoutedEventArgs());
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!isClosingOK)
            {
                e.Cancel = true;
            }
            else
            {
                // An accepted close hides the window, and the close is still cancelled, so the
                // same instance is kept for the next login.
                this.Visibility = Visibility.Hidden;
                e.Cancel = true;
            }
        }

        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs only when the window becomes visible; on hide, nothing is reset.
            if ((bool)e.NewValue)
            {
                if (_MKD.KasseDaten.Vollbild)
                    this.WindowState = WindowState.Maximized;
                else
                    this.WindowState = WindowState.Normal;
                this.Left = _MKD.KasseDaten.Xpos;
                this.Top = _MKD.KasseDaten.Ypos;
                string[] inhalt2 = clsHelpFunc.SplittStringData(_MKD.KasseDaten.DBoxAnmeldungDaten);
                if (inhalt2[0].Trim() == "1")
                {
                    btnGesamtUmsatz.Visibility = Visibility.Visible;
                }
                else
                {
                    btnGesamtUmsatz.Visibility = Visibility.Collapsed;
                }
                txtName.Text = "Name: " + inhalt2[1].Trim();
                // The previous entry is cleared so a reshow starts empty, unlike the first load.
                txtEingabe.Text = string.Empty;
                txtEingabe.Focus();
                txtEingabe.Focus();
                isClosingOK = false;
            }
        }

        private void Abbrechen_Click_1(object sender, RoutedEventArgs e)
        {
            isClosingOK = true;
            // Cancel writes "C" without an operator number.
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            txtEingabe.Text = "0";
            this.Close();
        }

        private void BonTicker_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                frmShowBons f = new frmShowBons();
                f.Show();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Fehler bei ShowBons: " + ex.Message);
            }
        }

        private void GesamtUmsatz_Click(object sender, RoutedEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("K-ZLDISP", clsVariablen.Workstation);
            _zlDisp = new frmZaDisp(_MKD, this);
            // ShowDialog blocks here until the total-sales view closes; while it is open,
            // FillZlDisp can fill it.
            _zlDisp.ShowDialog();
            noLoad = true;
            txtEingabe.Focus();
        }

        private void BelegteTische_Click(object sender, RoutedEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("K-ORDISP", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void Uebersicht_Click(object sender, RoutedEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("K-KEDISP", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void Hauptmaske_Click(object sender, RoutedEventArgs e)
        {
            // The main mask is shown again only when the alternative mask is off and the form
            // exists with IsWindowShown set.
            if (!clsVariablen.isHauptmaskeAlt)
            {
                if (clsVariablen.FormHauptmaske != null && clsVariablen.FormHauptmaske.IsWindowShown)
                {
                    clsVariablen.FormHauptmaske.Show();
                }
            }
            // Leaving to the main mask stops the lock timer and clears the lock flag.
            if (_MKD.KasseDaten.SchlossAktiviert)
            {
                _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                _MKD.KasseDaten.SchlossAktiviert = false;
            }
            KassePelrivexFilePCOM.WriteKasseFile("K-ENDE", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void txtEingabe_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            char p = Convert.ToChar(e.Text);
            // Only characters for which char.IsNumber is true reach the box; all others are marked
            // handled and dropped.
            if (char.IsNumber(p))
                e.Handled = false;
            else
                e.Handled = true;
            base.OnPreviewTextInput(e);
        }

        public void FillZlDisp(List<string> zlListDaten)
        {
            clsZldispDaten zldispDaten = new clsZldispDaten(zlListDaten);
            // With no total-sales view ever opened, the data is discarded.
            if (_zlDisp != null)
                _zlDisp.FillListViewZlDisp(zldispDaten);
        }
    }
}
