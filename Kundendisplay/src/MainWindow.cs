/*
 * Drives a customer-facing register display by polling a server folder for numbered text files and
 * turning each record line into visible fields: item list with total, invoice amount, money given
 * and change, chip balance, debited and remaining value, and receipt acknowledgements. A 10 ms
 * dispatcher timer runs the poll. Each found file is renamed, read in Windows-1252 and deleted,
 * while ticks that find no file rotate the background images loaded at window start. A one-shot 20
 * second timer returns the screen to the greeting once a sale closes. Settings come from
 * param.ini, and a non-empty stop-marker file makes each tick end several processes and quit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Threading;
using System.Text;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using Pelrivex.Kasse.Display;


namespace Kundendisplay
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Variablen

        /// <summary>
        /// Item records collected while reading one file; the tick replaces it with a new list each
        /// time, so items never carry over between files.
        /// </summary>
        List<clsAnzeige> list = null;
        /// <summary>
        /// Receipt acknowledgements from record type 8; null means nothing to show. It is set back
        /// to null once shown, and whenever items or the greeting take over.
        /// </summary>
        List<clsQuittierungen> qlist = null;

        /// <summary>
        /// Polling timer; its handler stops it on entry and restarts it in finally, so the 10 ms
        /// wait always begins after the previous pass ends.
        /// </summary>
        DispatcherTimer dispatcherTimer = null;
        /// <summary>
        /// One-shot timer that restores the greeting screen; it stops itself in its own handler and
        /// is restarted only by an item record with an empty product.
        /// </summary>
        DispatcherTimer _timerBack = null;

        /// <summary>
        /// Background images in GetFiles order, filled in Window_Loaded; until then it is null.
        /// </summary>
        List<System.Windows.Media.Imaging.BitmapImage> bildListe = null;
        /// <summary>
        /// Index into bildListe of the image currently shown.
        /// </summary>
        int imageCounter = 0;
        /// <summary>
        /// Seconds each background image stays before ChangeImage switches to the next.
        /// </summary>
        int imageDurration = 5;
        /// <summary>
        /// Time of the last image switch, compared against imageDurration.
        /// </summary>
        DateTime vgldate = System.DateTime.Now;
        DateTime vgldateBack = System.DateTime.Now;

        /// <summary>
        /// Greeting shown on the idle screen; record type 1 overwrites it so the back timer
        /// restores the latest greeting.
        /// </summary>
        String _standardText = "GUTEN TAG";
        /// <summary>
        /// Base folder for images; it is filled only when param.ini exists, otherwise it stays
        /// empty.
        /// </summary>
        String _bildPfad = String.Empty;

        /// <summary>
        /// Font size for both list views: 12 without param.ini, 14 when the ini lacks
        /// FONTSIZEITEMS.
        /// </summary>
        Single _fontSizeItems = 12;
        #endregion

        #region Eventhandling

        public MainWindow()
        {
            InitializeComponent();

            #region Timer

            // Started right away, so polling begins even before the window has loaded.
            dispatcherTimer = new System.Windows.Threading.DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 10);
            dispatcherTimer.Start();

            _timerBack = new System.Windows.Threading.DispatcherTimer();
            _timerBack.Tick += new EventHandler(_timerBack_Tick);
            // Set up here but not started; only a closing item record starts it.
            _timerBack.Interval = new TimeSpan(0, 0, 0, 20);
            #endregion

            #region Param.ini
            // Relative to the working directory, so the file is looked up wherever the process was
            // started from.
            String _iniFile = System.Environment.CurrentDirectory + "\\param.ini";

            if (System.IO.File.Exists(_iniFile))
            {
                clsIniFile ThisIni = new clsIniFile(_iniFile);

                String _sTemp = ThisIni.IniReadValue("KUNDENDISPLAY", "IMAGEDURATION");
                // A value that is not an integer makes int.Parse throw out of the constructor.
                if (!String.IsNullOrEmpty(_sTemp))
                    imageDurration = int.Parse(_sTemp);

                _bildPfad = ThisIni.IniReadValue("KUNDENDISPLAY", "IMAGEPATH");
                if (String.IsNullOrEmpty(_bildPfad))
                    _bildPfad = System.Environment.CurrentDirectory;

                String _sTemp2 = ThisIni.IniReadValue("KUNDENDISPLAY", "FONTSIZEITEMS");
                if (!String.IsNullOrEmpty(_sTemp2))
                    _fontSizeItems = Single.Parse( _sTemp2);
                else _fontSizeItems = 14;

            }

            #endregion


            brdRetourgeld.Visibility = System.Windows.Visibility.Hidden;
            brdGegeben.Visibility = System.Windows.Visibility.Collapsed;
            brdRetourgeld2.Visibility = System.Windows.Visibility.Hidden;
            brdChipguthaben.Visibility = System.Windows.Visibility.Collapsed;
            lvDisplay.Visibility = Visibility.Hidden;
            brdSumme.Visibility = Visibility.Hidden;
            lvQuittung.Visibility = System.Windows.Visibility.Collapsed;
            // Manual placement lets SetTargetDisplay move the window by Top and Left before it is
            // maximized.
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;

            lvQuittung.FontSize = _fontSizeItems;
            lvDisplay.FontSize = _fontSizeItems;

        }

        /// <summary>
        /// Moves the window to the working area of a non-primary monitor. With several secondary
        /// screens the last one in AllScreens wins; with only the primary screen the position stays
        /// unchanged.
        /// </summary>
        private void SetTargetDisplay()
        {
            #region Set Target Display
            foreach (System.Windows.Forms.Screen item in System.Windows.Forms.Screen.AllScreens)
            {
                if (item.Primary)
                    continue;
                Top = item.WorkingArea.Top;
                Left = item.WorkingArea.Left;
            }
            #endregion
        }

        /// <summary>
        /// Resets the screen to the idle state: empty item list, no receipts, the greeting and the
        /// background image. Stopping itself at the end makes the 20 second delay fire only once
        /// per start.
        /// </summary>
        void _timerBack_Tick(object sender, EventArgs e)
        {
            list = new List<clsAnzeige>();
            qlist = null;
            lvDisplay.ItemsSource = list;
            txtStandardtext.Text = _standardText;
            stkAnzeige.Visibility = System.Windows.Visibility.Visible;
            lvDisplay.Visibility = Visibility.Hidden;
            lvQuittung.Visibility = System.Windows.Visibility.Collapsed;
            imgBitmap.Visibility = System.Windows.Visibility.Visible;
            brdSumme.Visibility = Visibility.Hidden;
            brdGegeben.Visibility = System.Windows.Visibility.Collapsed;
            brdRetourgeld.Visibility = System.Windows.Visibility.Hidden;
            brdRetourgeld2.Visibility = System.Windows.Visibility.Hidden;
            brdChipguthaben.Visibility = System.Windows.Visibility.Collapsed;


            _timerBack.Stop();
        }

        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            try
            {

                Int32 i = 1;
                // Stopped for the whole pass so a slow pass or a modal pause cannot pile up ticks;
                // the finally block restarts it on every exit path.
                dispatcherTimer.Stop();

                #region Read Kundendisplay.txt
                String _sKundendisplayFileName = "c:\\mfserver\\X3000-kundendisplay" + clsVariablen.Workstation + ".txt";
                String _sKundendisplayFileNameNew = "c:\\mfserver\\X3000-kundendisplay" + clsVariablen.Workstation + ".kda";

                list = new List<clsAnzeige>();

                #region Check Filename
                // Probes slots 1 to 9 and takes the first existing .txt file, so lower numbers go
                // first. For example, with slots 2 and 5 present, slot 2 is handled now and slot 5
                // on a later tick.
                for (i = 1; i < 10; i++)
                {
                    _sKundendisplayFileName = @"c:\mfserver\X3000-kundendisplay-" + i.ToString()+ "-" + clsVariablen.Workstation + ".txt";
                    _sKundendisplayFileNameNew = @"c:\mfserver\X3000-kundendisplay-" + i.ToString() + "-" + clsVariablen.Workstation + ".kda";

                    if (System.IO.File.Exists(_sKundendisplayFileName))
                        break;
                }
                #endregion

                // If no slot matched, the names still point at slot 9 and this check fails, so the
                // tick only rotates images.
                if (System.IO.File.Exists(_sKundendisplayFileName))
                {
                    // File.Move throws if the target exists, so any leftover .kda from an earlier
                    // pass is removed first. Renaming takes the file away from the writer's .txt
                    // name before it is read.
                    System.IO.File.Delete(_sKundendisplayFileNameNew);
                    System.IO.File.Move(_sKundendisplayFileName, _sKundendisplayFileNameNew);
                }
                else { ChangeImage(); return;
                }

                
                String tischsumme = String.Empty;
                // Code page 1252 is Windows-1252, which the file is assumed to use for accented
                // letters.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(_sKundendisplayFileNameNew, Encoding.GetEncoding(1252)))
                {
                    String line = String.Empty;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (!String.IsNullOrEmpty(line))
                        {
                            // Each non-empty line is one record; Satzart selects which branch
                            // below handles it, and unknown types are ignored.
                            clsAnzeige mytext = new clsAnzeige(line);

                            // Type 2 is an item line. A non-empty product adds it and keeps its
                            // table total, so the last item's total is the one shown. An empty
                            // product marks the end of the sale and starts the 20 second countdown
                            // back to the greeting.
                            if (mytext.Satzart == "2")
                            {
                                _timerBack.Stop();
                                if (!String.IsNullOrEmpty(mytext.Produkt.Trim()))
                                {
                                    tischsumme = mytext.Tischsumme;
                                    list.Add(mytext);
                                }
                                else
                                {
                                    // Stop above then Start here restarts the countdown, so the 20
                                    // seconds run from the last closing record.
                                    _timerBack.Interval = new TimeSpan(0, 0, 0, 20);
                                    _timerBack.Start();

                                    lvDisplay.ItemsSource = list;
                                    lvDisplay.Items.Refresh();

                                    qlist = null;
                                    stkAnzeige.Visibility = System.Windows.Visibility.Hidden;
                                    lvDisplay.Visibility = Visibility.Visible;
                                    brdSumme.Visibility = Visibility.Visible;
                                }
                            }
                            // Type 1 switches to the greeting screen and stores the text for later
                            // resets by _timerBack.
                            if (mytext.Satzart == "1")
                            {
                                _timerBack.Stop();
                                lvDisplay.ItemsSource = list;
                                _standardText = mytext.Standardtext;
                                txtStandardtext.Text = mytext.Standardtext;

                                stkAnzeige.Visibility = System.Windows.Visibility.Visible;
                                lvDisplay.Visibility = Visibility.Hidden;
                                lvQuittung.Visibility = System.Windows.Visibility.Collapsed;
                                imgBitmap.Visibility = System.Windows.Visibility.Visible;
                                brdSumme.Visibility = Visibility.Hidden;
                                brdGegeben.Visibility = System.Windows.Visibility.Collapsed;
                                brdChipguthaben.Visibility = System.Windows.Visibility.Collapsed;
                                brdRetourgeld.Visibility = System.Windows.Visibility.Hidden;
                                brdRetourgeld2.Visibility = System.Windows.Visibility.Hidden;
                            }

                            // Type 3 writes the invoice amount, but an item list in the same file
                            // later overwrites these fields with the total.
                            if (mytext.Satzart == "3")
                            {
                                _timerBack.Stop();
                                txtSummeBez.Text = "Rechnungsbetrag".PadRight(15);
                                txtSumme.Text = mytext.Rechnungsbetrag.PadLeft(8);
                            }
                            // Type 4 shows cash given and change; the second change row appears
                            // only when Retourgeld2 is non-empty, otherwise it keeps its earlier
                            // visibility.
                            if (mytext.Satzart == "4")
                            {
                                _timerBack.Stop();
                                txtGegeben.Text = mytext.Gegeben.PadLeft(8);
                                txtGegebenBez.Text = "Gegeben".PadRight(15);
                                brdChipguthaben.Visibility = System.Windows.Visibility.Collapsed;
                                brdGegeben.Visibility = System.Windows.Visibility.Visible;

                                brdRetourgeld.Visibility = System.Windows.Visibility.Visible;
                                txtRestgeldBez.Text = "Retourgeld";
                                txtRestgeld.Text = mytext.Retourgeld.PadLeft(12);

                                if (!String.IsNullOrEmpty(mytext.Retourgeld2))
                                {
                                    txtRestgeldBez2.Text = "Retourgeld";
                                    txtRestgeld2.Text = mytext.Retourgeld2.PadLeft(12);
                                    brdRetourgeld2.Visibility = Visibility.Visible;
                                }
                            }
                            // Type 5 shows the chip balance without stopping the back timer; an
                            // empty label hides the row and clears both texts.
                            if (mytext.Satzart == "5")
                            {
                                brdChipguthaben.Visibility = System.Windows.Visibility.Visible;
                                brdGegeben.Visibility = System.Windows.Visibility.Collapsed;
                                if (String.IsNullOrEmpty(mytext.Standardtext))
                                {
                                    brdChipguthaben.Visibility = System.Windows.Visibility.Hidden;
                                    txtChipBez.Text = String.Empty;
                                    txtChip.Text = String.Empty;
                                }
                                else
                                {
                                    txtChipBez.Text = mytext.Standardtext.PadRight(15);
                                    txtChip.Text = mytext.Chipguthaben.PadLeft(8);
                                }
                            }
                            // Type 6 reuses both change rows to show the value debited and the
                            // value remaining.
                            if (mytext.Satzart == "6")
                            {
                                _timerBack.Stop();
                                txtRestgeldBez.Text = mytext.Wertabgebuchttext.PadRight(15);
                                txtRestgeld.Text = mytext.Wertabgebucht.PadLeft(8);

                                txtRestgeldBez2.Text = mytext.Restwerttext.PadRight(15);
                                txtRestgeld2.Text = mytext.Restwert.PadLeft(8);

                                brdRetourgeld.Visibility = System.Windows.Visibility.Visible;
                                brdRetourgeld2.Visibility = System.Windows.Visibility.Visible;
                            }

                            // Type 7 reuses the given row to show a label and value taken from the
                            // record.
                            if (mytext.Satzart == "7")
                            {
                                _timerBack.Stop();
                                brdChipguthaben.Visibility = System.Windows.Visibility.Collapsed;
                                brdGegeben.Visibility = System.Windows.Visibility.Visible;

                                txtGegebenBez.Text = mytext.Standardtext;
                                txtGegeben.Text = mytext.Chipguthaben;
                            }


                            if (mytext.Satzart == "8")
                            {
                                _timerBack.Stop();
                                // Created on the first type 8 record; an invalid one replaces it
                                // with an empty list, dropping acknowledgements gathered earlier
                                // in the same file.
                                if (qlist == null)
                                    qlist = new List<clsQuittierungen>();

                                if (mytext.Quittierungen.IsUnValid)
                                    qlist = new List<clsQuittierungen>();
                                else qlist.Add(mytext.Quittierungen);

                                brdChipguthaben.Visibility = System.Windows.Visibility.Collapsed;
                                brdGegeben.Visibility = System.Windows.Visibility.Collapsed;
                                txtGegebenBez.Text = mytext.Standardtext;
                                txtGegeben.Text = mytext.Chipguthaben;

                            }
                        }
                    }
                    sr.Close();
                }

                // The file is deleted after reading, so it is processed only once.
                System.IO.File.Delete(_sKundendisplayFileNameNew);
                #endregion

                // Any items found switch to the item view and replace the amount fields with the
                // total; receipts collected in the same file are dropped here by setting qlist to
                // null.
                if (list.Count > 0)
                {
                    txtSummeBez.Text = "Total".PadRight(15);
                    txtSumme.Text = tischsumme.PadLeft(8);

                    brdGegeben.Visibility = System.Windows.Visibility.Collapsed;

                    brdRetourgeld.Visibility = System.Windows.Visibility.Hidden;
                    brdRetourgeld2.Visibility = System.Windows.Visibility.Hidden;
                    lvQuittung.Visibility = System.Windows.Visibility.Collapsed;

                    qlist = null;
                    imgBitmap.Visibility = System.Windows.Visibility.Visible;
                    stkAnzeige.Visibility = System.Windows.Visibility.Hidden;
                    lvDisplay.Visibility = Visibility.Visible;
                    brdSumme.Visibility = Visibility.Visible;
                    lvDisplay.ItemsSource = list;

                    if (!lvDisplay.Items.IsEmpty)
                    {
                        // Scrolls to and selects the newest line so the last item added stays in
                        // view.
                        lvDisplay.ScrollIntoView(lvDisplay.Items[lvDisplay.Items.Count - 1]);
                        lvDisplay.SelectedItem = lvDisplay.Items[lvDisplay.Items.Count - 1];
                    }
                }


                // Reached only when no items were found, or when qlist was set after the last item
                // pass. A non-empty list replaces the image with the receipts; an empty one, from
                // an invalid record, brings the image back.
                if (qlist != null)
                {


                    if (qlist.Count > 0)
                    {
                        imgBitmap.Visibility = System.Windows.Visibility.Collapsed;
                        lvQuittung.Visibility = System.Windows.Visibility.Visible;
                        lvQuittung.ItemsSource = qlist;
                        lvQuittung.Items.Refresh();
                        qlist = null;
                        if (!lvQuittung.Items.IsEmpty)
                        {
                            lvQuittung.ScrollIntoView(lvQuittung.Items[lvQuittung.Items.Count - 1]);
                            lvQuittung.SelectedItem = lvQuittung.Items[lvQuittung.Items.Count - 1];
                        }
                    }
                    else
                    {
                        imgBitmap.Visibility = System.Windows.Visibility.Visible;
                        lvQuittung.Visibility = System.Windows.Visibility.Collapsed;
                        lvQuittung.ItemsSource = qlist;
                        lvQuittung.Items.Refresh();
                    }
                }

            }
            catch (Exception _ex)
            {
                string dd = _ex.Message;
            }
            finally
            {
                // Checked after every pass, including passes that found no file or failed.
                KillPosApps();
               
                dispatcherTimer.Start();
            }


        }

        /// <summary>
        /// Appends one line, prefixed with the current time, to a log file in the working
        /// directory, creating the file if needed.
        /// </summary>
        private void WriteLog(String message)
        {
            using (StreamWriter _logFile = new StreamWriter("Kundendisplay.log", true))
            {
                String _zeile = DateTime.Now.ToString() + " " + message;
                _logFile.WriteLine(_zeile);
                _logFile.Close();
            }
        }

        /// <summary>
        /// When a non-empty stop-marker file exists in the working directory, it kills every
        /// running process with each of five fixed names, pausing 500 ms after each, and then ends
        /// this application with exit code 1. An empty marker file is ignored. Any exception stops
        /// the attempt silently, and the next tick tries again.
        /// </summary>
        private void KillPosApps()
        {
            try
            {
                String _sEndallFile = System.Environment.CurrentDirectory + "\\endall.bew";

                if (System.IO.File.Exists(_sEndallFile))
                {
                    FileInfo FileData = new FileInfo(_sEndallFile);

                    if (FileData.Length > 0)
                    {


                        Process[] runingProcess = Process.GetProcessesByName("transfer");

                        foreach (Process _p in runingProcess)
                        {
                            _p.Kill();
                            // Sleep runs on the UI thread, so the display freezes while the
                            // processes are being ended.
                            Thread.Sleep(500);
                        }

                        runingProcess = Process.GetProcessesByName("galvonia");

                        foreach (Process _p in runingProcess)
                        {
                            _p.Kill();
                            Thread.Sleep(500);
                        }

                        runingProcess = Process.GetProcessesByName("galvoniasol");

                        foreach (Process _p in runingProcess)
                        {
                            _p.Kill();
                            Thread.Sleep(500);
                        }

                        runingProcess = Process.GetProcessesByName("filialverwaltungtcp");

                        foreach (Process _p in runingProcess)
                        {
                            _p.Kill();
                            Thread.Sleep(500);
                        }

                        runingProcess = Process.GetProcessesByName("kassa");

                        foreach (Process _p in runingProcess)
                        {
                            _p.Kill();
                            Thread.Sleep(500);
                        }

                        Environment.Exit(1);
                    }
                }
            }
            catch (Exception _ex)
            {
            }
        }

        /// <summary>
        /// Advances the background image once more than imageDurration seconds have passed since
        /// the last switch. With three images the index goes 0, 1, 2, 0. With one image or none,
        /// only the timestamp is reset. Before Window_Loaded fills bildListe, the resulting
        /// exception is swallowed.
        /// </summary>
        private void ChangeImage()
        {
            try
            {
                if ((DateTime.Now - vgldate).TotalSeconds > imageDurration)
                {
                    vgldate = DateTime.Now;

                    if (bildListe.Count > 1)
                    {
                        if (++imageCounter > bildListe.Count - 1)
                        {
                            imageCounter = 0;
                            imgBitmap.Source = bildListe[imageCounter];
                        }
                        else
                        {
                            imgBitmap.Source = bildListe[imageCounter];
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
            }
        }

        /// <summary>
        /// Places the window on a secondary monitor, loads every file starting with bild from the
        /// images subfolder under _bildPfad, and shows the first one. If the folder is missing, the
        /// list stays empty and no image is set.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //normale hintergundbilder
            try
            { 
                SetTargetDisplay();

                bildListe = new List<BitmapImage>();
            // Depends on _bildPfad from the constructor; without param.ini it is empty, and the
            // path starts at the root of the current drive.
            String[] imagePaths = System.IO.Directory.GetFiles(_bildPfad+@"\kundendisplay\images", "bild*.*");

            for (int t = 0; t < imagePaths.Length; ++t)
            {
                Uri uriSource = new Uri(imagePaths[t]);
                bildListe.Add(new System.Windows.Media.Imaging.BitmapImage(uriSource));
            }

            if (bildListe.Count > 0)
            {
                imgBitmap.Source = bildListe[0];
            }
            }
            catch (Exception _ex) { string d = _ex.Message;  }

            // Maximizing after moving the window fills the monitor the window was placed on.
            WindowState = System.Windows.WindowState.Maximized;
        }

        /// <summary>
        /// Tapping the panel opens the logout dialog along with the on-screen keyboard, so a
        /// touch-only display can take input. The main window closes only if the dialog sets
        /// CloseApp.
        /// </summary>
        private void StackPanel_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Logout _myLogout = new Logout();
            _myLogout.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;

            System.Diagnostics.Process.Start("osk.exe");

            // Modal: the dialog blocks until it is closed, and the display and polling wait
            // meanwhile because both run on the UI thread.
            _myLogout.ShowDialog();

            if (_myLogout.CloseApp)
            {
                this.Close();
            }

        }
        #endregion

        
    }
}
