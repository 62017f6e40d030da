/*
 * Runs a manual login window for the register device: keypad buttons and the keyboard fill a
 * password box, and each button result (OK with the password, C, or K-ENDE) is written through
 * KassePelrivexFilePCOM before the window is closed. Closing never destroys the window:
 * Window_Closing turns an allowed close into a hide, and when the window is shown again,
 * Window_IsVisibleChanged resets the fields and restarts the timer. A two-second timer refreshes
 * the register date. Once the day has passed and the changeover time is reached, it runs a
 * countdown in ProgressDialog that either leaves for the start screen or, if the user cancels,
 * suppresses the automatic day change.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace AlmeDex.WPFForms
{
    /// <summary>
    /// Interaction logic for frmManAnmeldung.xaml
    /// </summary>
    public partial class frmManAnmeldung : Window
    {
        /// <summary>
        /// Supplies the window position, full-screen flag, header texts, button visibility and the
        /// lock timer used by this window.
        /// </summary>
        PelrivexKasseDevice _MKD = null;
        /// <summary>
        /// Gate read by Window_Closing: only a close preceded by setting this to true becomes a
        /// hide, and every other close request is cancelled. It is reset to false on load and
        /// whenever the window becomes visible.
        /// </summary>
        bool isClosingOK = false;
        /// <summary>
        /// Started in Window_Loaded and Window_IsVisibleChanged, and stopped when the window hides
        /// or while the day-change dialog is open.
        /// </summary>
        DispatcherTimer dispatcherTimer = null;
        /// <summary>
        /// Holds Tagesdatum, which the timer rewrites from the settings, plus the flag and
        /// changeover time that decide the automatic day change.
        /// </summary>
        DataDboxAnmeldung _anmeldung = null;

        /// <summary>
        /// The position is set here from KasseDaten and again on load and on every reshow; the
        /// timer is only created with a 2-second interval here, not started.
        /// </summary>
        public frmManAnmeldung(DataDboxAnmeldung anmeldung, PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            _anmeldung = anmeldung;
            InitializeComponent();
            this.WindowStartupLocation = WindowStartupLocation.Manual;
            this.Left = (double)mkd.KasseDaten.Xpos;
            this.Top = (double)mkd.KasseDaten.Ypos;
            dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 2);
          
        }


        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The first field of the split settings string is taken as the register date; an
                // empty string leaves the previous date and label untouched.
                string stemp = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
                if (!string.IsNullOrEmpty(stemp))
                {
                    string[] sTemp = clsHelpFunc.SplittStringData(stemp);
                    clsVariablen.Kassendatum = sTemp[0];
                    _anmeldung.Tagesdatum = clsHelpFunc.GetDateFromString(sTemp[0]);
                    txtDatum.Text = "Kassendatum: " + _anmeldung.Tagesdatum.ToString("dd.MM.yyyy") + " " + DateTime.Now.ToLongTimeString();
                }
            }
            catch (Exception ex)
            {
                // Failures while reading or parsing the date go to clsLogException and do not stop
                // the day-change check below.
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
            try
            {
                // The day change needs all four conditions: ZurueckHauptmaske is set, today is
                // after Tagesdatum, twNichtdurchführen is false, and the time of day is at or past
                // the changeover time. Example: Tagesdatum yesterday, changeover 06:00 and now
                // 06:00:01 passes every check.
                if (_anmeldung.ZurueckHauptmaske)
                {
                    if (DateTime.Now.Date > _anmeldung.Tagesdatum)
                    {
                        if (!clsVariablen.twNichtdurchführen)
                        {
                            if (DateTime.Now.TimeOfDay >= _anmeldung.Uhrzeittageswechsel.TimeOfDay)
                            {
                                // Stopping the timer keeps later ticks from opening a second
                                // dialog while the modal one below is open.
                                dispatcherTimer.Stop();
                                ProgressDialog d = new ProgressDialog();
                                d.Owner = this;
                                d.DialogText = "Das Programm wechselt für den automatischen Tageswechsel in Kürze auf die Startmaske!";
                                d.IsCancellingEnabled = true;
                                // The bar moves by 5 every 150 ms and wraps at 105;
                                // CancelAtValue100 lets the worker's "STOP" status end the run
                                // without setting Cancelled.
                                d.AutoIncrementInterval = Convert.ToInt32("150");
                                d.CancelAtValue100 = true;
                                var wert = int.Parse("0");
                                // RunWorkerThread blocks in ShowDialog until the worker finishes,
                                // so the branch below runs only after the countdown ends.
                                d.RunWorkerThread(wert, CountUntilCancelled);

                                // Cancelled is true only when the user pressed the dialog's cancel
                                // button; twNichtdurchführen then blocks further automatic changes
                                // from this check, and the timer resumes.
                                if (d.Cancelled)
                                {
                                    txtPassword.Focus();
                                    clsVariablen.twNichtdurchführen = true;
                                    dispatcherTimer.Start();
                                }
                                else
                                {
                                    // When the countdown runs out, the lock timer is disabled if
                                    // there is one, K-ENDE is written, and the window is hidden
                                    // through the allowed close path.
                                    if (_MKD.KasseDaten.TmSchlossTimer != null) _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                                    clsVariablen.twNichtdurchführen = false;
                                    KassePelrivexFilePCOM.WriteKasseFile("K-ENDE", clsVariablen.Workstation);
                                    isClosingOK = true;
                                    Close();
                                }
                            }

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        /// <summary>
        /// Worker loop for the countdown: starting from the passed argument (0 here), it increments
        /// the counter every 100 ms and reports a status with int.MinValue as the percentage, which
        /// ProgressDialog skips so the bar follows only its own timer. Counts 1 to 49 show
        /// "Fortschritt n"; from 50 on, about 5 seconds in, it reports "STOP" until cancellation is
        /// pending, whether that comes from the STOP status or from the cancel button.
        /// </summary>
        void CountUntilCancelled(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)sender;
            // The argument must be a boxed int, since any other type makes this cast throw.
            int maxCount = (int)e.Argument;
            while (!worker.CancellationPending)
            {
                if (++maxCount >= 50)
                    worker.ReportProgress(int.MinValue, "STOP");
                else
                    worker.ReportProgress(int.MinValue, "Fortschritt " + maxCount);

                System.Threading.Thread.Sleep(100);
            }
        }

        private void Abbrechen_Click_1(object sender, RoutedEventArgs e)
        {
            // Writes the C code to the register file and hides the window.
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            isClosingOK = true;
            Close();
        }

        private void btnZahl_Click(object sender, RoutedEventArgs e)
        {
            // All keypad buttons share this handler: the button labelled C clears the password,
            // and any other appends its label text.
            if ((sender as Button).Content.ToString() == "C")
            {
                txtPassword.Password = string.Empty;
                txtPassword.Focus();
            }
            else
            {
                txtPassword.Password += (sender as Button).Content.ToString();
                txtPassword.Focus();
                Keyboard.Focus(txtPassword);
            }
        }

        /// <summary>
        /// Window_Loaded hides btnAbbrechen, so this call shows the button only if made after the
        /// first load; the global flag it sets is not cleared in this window.
        /// </summary>
        public void ShowAbbrechenButton()
        {
            btnAbbrechen.Visibility = Visibility.Visible;
            clsVariablen.isManuelleAnmeldung = true;
        }

        private void btnHauptmaske_Click(object sender, RoutedEventArgs e)
        {
            // The main mask is shown again only if the alternative mask is not in use, the mask
            // exists and it reports IsWindowShown; K-ENDE is written in every case.
            if (!clsVariablen.isHauptmaskeAlt && clsVariablen.FormHauptmaske != null)
            {
                if (clsVariablen.FormHauptmaske.IsWindowShown)
                {
                    clsVariablen.FormHauptmaske.Show();
                }
            }
            KassePelrivexFilePCOM.WriteKasseFile("K-ENDE", clsVariablen.Workstation);
            isClosingOK = true;
            Close();
        }

        private void btnAlt_Click(object sender, RoutedEventArgs e)
        {
            ShowInTaskbar = true;
            // Sends Alt+Tab through Windows Forms to switch away, and ShowInTaskbar gives the user
            // a way back to this window.
            System.Windows.Forms.SendKeys.Send("%{TAB}");
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            string pwd = txtPassword.Password;
            // The password goes into the register file along with the OK code; pressing Enter in
            // the password box calls this same handler.
            KassePelrivexFilePCOM.WriteKasseFile("OK", pwd, clsVariablen.Workstation);
            isClosingOK = true;
            Close();
        }

        /// <summary>
        /// Applies the KasseDaten layout, loads maske.bmp from the bitmaps folder under the
        /// register path, and reads the register date once so it shows before the first tick.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (_MKD.KasseDaten.Vollbild)
                this.WindowState = WindowState.Maximized;
            else
                this.WindowState = WindowState.Normal;
            this.Left = (double)_MKD.KasseDaten.Xpos;
            this.Top = (double)_MKD.KasseDaten.Ypos;
            txtFaname.Text = _MKD.KasseDaten.Faname;
            txt2.Text = _MKD.KasseDaten.Hersteller;
            txt3.Text = _MKD.KasseDaten.Produktname;
            if (_MKD.KasseDaten.DataAnmeldung.Hauptmaske) btnHauptmaske.Visibility = Visibility.Visible; else btnHauptmaske.Visibility = Visibility.Hidden;
            if (_MKD.KasseDaten.DataAnmeldung.ShowAltTab) btnAlt.Visibility = Visibility.Visible; else btnAlt.Visibility = Visibility.Hidden;
            Uri resourceImagebmp = new Uri(clsVariablen.GetPathOfKasse(true) + "\\bitmaps\\maske.bmp");
            imgKassenBitmap.Source = new BitmapImage(resourceImagebmp);
            isClosingOK = false;
            try
            {
                string stemp = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
                if (!string.IsNullOrEmpty(stemp))
                {
                    string[] sTemp = clsHelpFunc.SplittStringData(stemp);
                    clsVariablen.Kassendatum = sTemp[0];
                    _anmeldung.Tagesdatum = clsHelpFunc.GetDateFromString(sTemp[0]);
                    txtDatum.Text = "Kassendatum: " + _anmeldung.Tagesdatum.ToString("dd.MM.yyyy") + " " + DateTime.Now.ToLongTimeString();
                }
            }
            catch (Exception ex)
            {
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
            dispatcherTimer.Start();
            // Hiding the cancel button here undoes any earlier ShowAbbrechenButton call.
            btnAbbrechen.Visibility = Visibility.Hidden;
            txtPassword.Focus();
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                btnOK_Click(sender, new RoutedEventArgs());
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every close is cancelled; the allowed one also stops the timer and hides the window,
            // so the same instance can be shown again.
            if (!isClosingOK)
            {
                e.Cancel = true;
            }
            else
            {
                dispatcherTimer.Stop();
                e.Cancel = true;
                this.Visibility = Visibility.Hidden;
                txtPassword.Focus();
            }
        }

        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs only when the window becomes visible. It hides the main mask under the same
            // conditions btnHauptmaske_Click uses to show it, refreshes the layout, clears the
            // password, closes the close gate again and restarts the timer.
            if ((bool)e.NewValue)
            {
                if (!clsVariablen.isHauptmaskeAlt && clsVariablen.FormHauptmaske != null)
                {
                    if (clsVariablen.FormHauptmaske.IsWindowShown)
                    {
                        clsVariablen.FormHauptmaske.Hide();
                    }
                }
                if (_MKD.KasseDaten.Vollbild)
                    this.WindowState = WindowState.Maximized;
                else
                    this.WindowState = WindowState.Normal;
                this.Left = (double)_MKD.KasseDaten.Xpos;
                this.Top = (double)_MKD.KasseDaten.Ypos;
                txtFaname.Text = _MKD.KasseDaten.Faname;
                txt2.Text = _MKD.KasseDaten.Hersteller;
                txt3.Text = _MKD.KasseDaten.Produktname;
                if (_MKD.KasseDaten.DataAnmeldung.Hauptmaske) btnHauptmaske.Visibility = Visibility.Visible; else btnHauptmaske.Visibility = Visibility.Hidden;
                if (_MKD.KasseDaten.DataAnmeldung.ShowAltTab) btnAlt.Visibility = Visibility.Visible; else btnAlt.Visibility = Visibility.Hidden;
                txtPassword.Password = string.Empty;
                txtPassword.Focus();
                Keyboard.Focus(txtPassword);
                isClosingOK = false;
                dispatcherTimer.Start();
            }
        }

        private void Window_ContentRendered(object sender, EventArgs e)
        {

        }


    }
}
