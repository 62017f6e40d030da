/*
 * Implements several states of a Pelrivex cash-register device (IKassePelrivexState) and helper
 * classes that turn pipe-separated text records into list-view rows. Each state object receives
 * the device at construction and again as the argument of every interface call. Where a state
 * answers register requests, it writes either the device's MSGBoxDaten or the fixed text "OK"
 * through KassePelrivexFilePCOM.WriteKasseFile for the device's workstation WS. The helpers read
 * payment lines from a supplied list, or storage and payment-type files named after the
 * workstation, and split them on '|'. clsRechnungsDruck dispatches on the command string in
 * KasseDaten.Daten and keeps its address and turnover forms in fields, so a later command can
 * reach a form that an earlier one created.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


namespace AlmeDex
{
    #region INTERNE KONTEN

     /// <summary>
     /// State that opens the internal-accounts dialog and answers message-box and dialog-box
     /// requests from the register; PowerOn and PowerOff do nothing here.
     /// </summary>
     public class clsInterneKonten : IKassePelrivexState
    {
        #region globale Variablen

            /// <summary>
            /// Set once in the constructor; CreateMask hands this stored device to the dialog
            /// rather than the method argument.
            /// </summary>
            private PelrivexKasseDevice _MKD;

        #endregion

        #region Konstruktor

            public clsInterneKonten(PelrivexKasseDevice MKD)
            {
                this._MKD = MKD;
            }

        #endregion

        #region Implementierung IKassePelrivexState

            public void PowerOn(PelrivexKasseDevice MKD)
            {
              
            }

            public void PowerOff(PelrivexKasseDevice MKD)
            {

            }

            public void CreateMask(PelrivexKasseDevice MKD)
            {
                // ShowDialog blocks until the dialog is closed; any exception from building or
                // showing it is logged with method and class name and not passed on to the caller.
                try
                {
                    DboxInterneKonten dialog = new DboxInterneKonten(this._MKD);
                    dialog.ShowDialog();
                }
                catch (Exception e)
                {
                    WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(e, "CreateMask", e.Message, "clsInterneKonten"));
                }
            }

            public void KasseAnforderungMBOX(PelrivexKasseDevice MKD)
            {
                // Answers a message-box request by writing the device's MSGBoxDaten to the
                // register file of workstation MKD.WS.
                KassePelrivexFilePCOM.WriteKasseFile(MKD.KasseDaten.MSGBoxDaten, MKD.WS);
            }

            public void KasseAnforderungDBOX(PelrivexKasseDevice MKD)
            {
                // A dialog-box request is acknowledged with the fixed reply "OK" instead of dialog
                // content.
                KassePelrivexFilePCOM.WriteKasseFile("OK", MKD.WS);
            }

            public void KasseSetMBOX(PelrivexKasseDevice MKD)
            {
                // Showing the message is left entirely to clsHelpFunc, which gets the whole
                // device.
                clsHelpFunc.ShowMessageBox(MKD);
            }

            public void HandleMask2(PelrivexKasseDevice MKD)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            public IKassePelrivexState ReturnState()
            {
                throw new Exception("The method or operation is not implemented.");
            }
            public void HandleDaten(PelrivexKasseDevice MKD) { }
            public void HandleMask(PelrivexKasseDevice MKD)
            {
                throw new Exception("The method or operation is not implemented.");
            }
            public void CloseMask(PelrivexKasseDevice MKD)
            {
                throw new Exception("The method or operation is not implemented.");
            }

        #endregion
            
    }
#endregion

    #region Helpklassen

    /// <summary>
    /// Holds one parsed payment line as three strings; filled only by
    /// clsZldispDaten.GetZahlungsListe in this code.
    /// </summary>
    public class Zahlungsdisplay
    {
        #region Membervariablen
        /// <summary>
        /// Zahlungsart
        /// </summary>
        private string zaArt;

        /// <summary>
        /// Zahlungsart Währung
        /// </summary>
        private string zaWae;

        /// <summary>
        /// Betrag in DM/Euro -+ 0,00 0,00 -Punkt-
        /// </summary>
        private string zaBetrag;
        #endregion

        #region setter und getter
        public string ZaArt
        {
            get { return this.zaArt; }
            set { this.zaArt = value; }
        }

        public string ZaWae
        {
            get { return this.zaWae; }
            set { this.zaWae = value; }
        }

        /// <summary>
        /// Holds either "---" or a signed amount with two decimals, e.g. "-12.50", as built by
        /// GetZahlungsListe.
        /// </summary>
        public string ZaBetrag
        {
            get { return this.zaBetrag; }
            set { this.zaBetrag = value; }
        }
        #endregion
    }

    /// <summary>
    /// Wraps a list of raw payment lines in the layout type|currency|sign|amount-in-hundredths and
    /// turns them into Zahlungsdisplay objects or list-view rows.
    /// </summary>
    public class clsZldispDaten
    {
        #region Membervariablen

        /// <summary>
        /// Points to the list view most recently passed to one of the Fill methods, or to whatever
        /// was set through the property.
        /// </summary>
        private System.Windows.Forms.ListView m_lsv;
        /// <summary>
        /// Holds the caller's list by reference, so later changes the caller makes to that list are
        /// seen by the next conversion.
        /// </summary>
        private List<string> m_datenliste;

        #endregion

        #region setter und getter
        public System.Windows.Forms.ListView ZlDispListView
        {
            get { return this.m_lsv; }
            set { this.m_lsv = value; }
        }
        #endregion

        #region KONSTRUKTOR USW.

        /// <summary>
        /// Konstruktor zlDispDaten
        /// </summary>
        /// <param name="datenliste">Datenliste zldisp</param>
        public clsZldispDaten(List<string> datenliste)
        {
            m_datenliste = datenliste;
        }

        /// <summary>
        /// Erzeugt eine Liste von Zahlungsdisplay mit den Eintraegen der Datenliste
        /// </summary>
        /// <returns>Liste der Zahlungsdisplays</returns>
        public List<Zahlungsdisplay> GetZahlungsListe()
        {
            List<Zahlungsdisplay> liste = new List<Zahlungsdisplay>();

            try
            {
                // Null or empty lines are skipped and produce no entry.
                foreach (string s in m_datenliste)
                {
                    if (!String.IsNullOrEmpty(s))
                    {
                        string zabetrag = "---";

                        // Every non-empty line needs at least four fields; a shorter line throws
                        // an index error, which ends the whole conversion in the catch below.
                        string[] zd = s.Split('|');

                        Zahlungsdisplay display = new Zahlungsdisplay();
                        display.ZaArt = zd[0];
                        display.ZaWae = zd[1];
                        // Placeholder only; it is replaced by the formatted value further down.
                        display.ZaBetrag = "0";

                        // The fourth field is a whole number of hundredths: "1250" becomes 12.5.
                        // It is parsed before the "---" check, so even a "---" line needs a
                        // numeric fourth field or the whole call fails.
                        double d_betrag = (int.Parse(zd[3].Trim())) / 100.0;

                        // A payment type of "---" marks a line without an amount, and the sign and
                        // value are ignored.
                        if (zd[0].Trim() == "---")
                        {
                            zabetrag = "---";
                        }
                        else
                        {
                            // Only a sign field of exactly "-" (after trimming) gives a negative
                            // value; anything else, including an empty field, gets "+". "{0:F}"
                            // uses the current culture, so 12.5 becomes "-12.50" or "-12,50".
                            if (zd[2].Trim() == "-")
                            {
                                zabetrag = "-" + String.Format("{0:F}", d_betrag);
                            }
                            else
                            {
                                zabetrag = "+" + String.Format("{0:F}", d_betrag);
                            }
                        }

                        display.ZaBetrag = zabetrag;

                        liste.Add(display);
                    }
                }

                return liste;
            }
            catch (Exception)
            {
                // Any failure discards rows already parsed, so callers cannot tell a bad line from
                // an empty list.
                return new List<Zahlungsdisplay>();
            }
        }

        /// <summary>
        /// Befüllt das Listview lsv
        /// </summary>
        /// <param name="lsv">Listview zu befüllen</param>
        /// <returns>gefülltes Listview</returns>
        public System.Windows.Forms.ListView FillZlListView(System.Windows.Forms.ListView lsv)
        {
            // Updating and layout are suspended while rows are added and resumed on both the
            // normal and the error path below.
            lsv.BeginUpdate();
            lsv.SuspendLayout();

            // Clearing first means repeated calls replace the rows instead of appending
            // duplicates.
            m_lsv = lsv;
            m_lsv.Items.Clear();

            try
            {
                string s_betrag;
                foreach (string s in m_datenliste)
                {
                    if (!String.IsNullOrEmpty(s))
                    {
                        string[] zd = s.Split('|');
                        // Columns: trimmed payment type, trimmed currency, then the formatted
                        // amount added below.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(zd[0].Trim());
                        item.SubItems.Add(zd[1].Trim());

                        // Same parsing as GetZahlungsListe; here a failing line stops the loop,
                        // but rows already added stay in the view.
                        double d_betrag = (int.Parse(zd[3].Trim())) / 100.0;

                        if (zd[0].Trim() == "---")
                        {
                            // "---" lines keep the default text colour; only signed amounts are
                            // coloured.
                            s_betrag = "---";
                        }
                        else
                        {
                            if (zd[2].Trim() == "-")
                            {
                                s_betrag = "-" + String.Format("{0:F}", d_betrag);
                                // Negative amounts are shown in red and all other signed amounts
                                // in green.
                                item.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                s_betrag = "+" + String.Format("{0:F}", d_betrag);
                                item.ForeColor = System.Drawing.Color.Green;
                            }
                        }
                        item.SubItems.Add(s_betrag);
                        m_lsv.Items.Add(item);
                    }
                }
            }
            catch (Exception e1)
            {
                // On error the layout is resumed without PerformLayout, and the partly filled view
                // is returned.
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(e1, "FillZlListView", e1.Message, "clsZldispDaten-Konstruktor"));
                lsv.ResumeLayout(false);
                lsv.EndUpdate();
                return m_lsv;
            }

            lsv.ResumeLayout(false);
            // PerformLayout applies the layout changes held back while the rows were being added.
            lsv.PerformLayout();
            lsv.EndUpdate();
            // Returns the same instance that was passed in, now also stored in m_lsv.
            return m_lsv;
        }

        /// <summary>
        /// Befüllt das Listview lsv
        /// </summary>
        /// <param name="lsv">Listview zu befüllen</param>
        /// <returns>gefülltes Listview</returns>
        public System.Windows.Forms.ListView FillZlListViewString(System.Windows.Forms.ListView lsv)
        {
            // Unlike FillZlListView, this neither suspends updates nor parses anything: each list
            // entry, empty ones included, becomes one row holding the whole line.
            m_lsv = lsv;
            m_lsv.Items.Clear();

            try
            {
                foreach (string s in m_datenliste)
                {
                    m_lsv.Items.Add(new System.Windows.Forms.ListViewItem(s));
                }
            }
            catch (Exception e1)
            {
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(e1, "FillZlListViewString", e1.Message, "clsZldispDaten-Konstruktor"));
                return m_lsv;
            }

            return m_lsv;
        }

        #endregion

    }

    /// <summary>
    /// Fills a two-column list view with storage numbers and names read from the workstation's LAG
    /// file.
    /// </summary>
    public class clsLagerDisplayDaten
    {
         #region Membervariablen

        private System.Windows.Forms.ListView m_lsv;

        #endregion

        #region setter und getter
        public System.Windows.Forms.ListView LagerDispListView
        {
            get { return this.m_lsv; }
            set { this.m_lsv = value; }
        }
        #endregion

        public clsLagerDisplayDaten()
        {
        }

        #region KONSTRUKTOR USW.

        /// <summary>
        /// Befüllt das Listview lsv
        /// </summary>
        /// <param name="lsv">Listview zu befüllen</param>
        /// <returns>gefülltes Listview</returns>
        public System.Windows.Forms.ListView FillLagerListView(System.Windows.Forms.ListView lsv, string ws)
        {
            // Declared outside the try so the finally block can close the reader on every exit.
            System.IO.StreamReader sr = null;

            // These column accesses run before the try, so a view with fewer than two columns
            // throws straight to the caller.
            lsv.Columns[0].Text = "Lagernummer";
            lsv.Columns[1].Text = "Lagerbez.";
            lsv.Columns[0].Width = 100;
            lsv.Columns[1].Width = 150;

            m_lsv = lsv;
            m_lsv.Items.Clear();

            try
            {
                string s;
                // No separator is inserted: for ws "03" the file is GetPath followed by
                // "LAG03.txt".
                string file = (clsVariablen.GetPath + @"LAG" + ws + ".txt");
                // If the file is missing, no rows are read, but the focus and selection steps
                // below still run.
                if (System.IO.File.Exists(file))
                {
                    // The file is read as Windows-1252 text.
                    sr = new System.IO.StreamReader(file, System.Text.Encoding.GetEncoding(1252));

                    while ((s = sr.ReadLine()) != null)
                    {
                        if (!String.IsNullOrEmpty(s))
                        {
                            // Each line needs at least two '|' fields: number and name; extra
                            // fields are ignored.
                            string[] lag = s.Split('|');
                            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(lag[0].Trim());
                            item.SubItems.Add(lag[1].Trim());
                            m_lsv.Items.Add(item);
                        }
                    }
                }
                // Focusing the view and selecting the top row lets keyboard navigation start at
                // the first entry; this relies on at least one row being present.
                m_lsv.Focus();
                m_lsv.TopItem.Selected = true;

                // The number column is sized to its header and the name column to its longest
                // entry.
                lsv.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lsv.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            catch (Exception e1)
            {
                // Errors are logged and the rows read so far are returned; the finally block still
                // closes the file.
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(e1, "FillLagerListView", e1.Message, "clsLagerdispDaten-Konstruktor"));
                return m_lsv;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
            return m_lsv;
        }

        #endregion

    }

    /// <summary>
    /// Fills a three-column list view with payment types, names and optional amounts from the
    /// workstation's ZA file.
    /// </summary>
    public class clsZaDisplayDaten
    {
        #region Membervariablen

        private System.Windows.Forms.ListView m_lsv;

        #endregion

        #region setter und getter
        public System.Windows.Forms.ListView ZaDispListView
        {
            get { return this.m_lsv; }
            set { this.m_lsv = value; }
        }
        #endregion

        public clsZaDisplayDaten()
        {
        }
        #region KONSTRUKTOR USW.

        /// <summary>
        /// Befüllt das Listview lsv
        /// </summary>
        /// <param name="lsv">Listview zu befüllen</param>
        /// <returns>gefülltes Listview</returns>
        public System.Windows.Forms.ListView FillZaListView(System.Windows.Forms.ListView lsv, string ws)
        {
            System.IO.StreamReader sr = null;

            lsv.Columns[0].Text = "Za-Kurz";
            lsv.Columns[1].Text = "Bezeichnung";
            lsv.Columns[2].Text = "Betrag";
            lsv.Columns[0].Width = 100;
            lsv.Columns[1].Width = 150;
            lsv.Columns[2].Width = 100;

            m_lsv = lsv;
            m_lsv.Items.Clear();

            try
            {
                // Unlike the LAG reader, there is no existence check: a missing file throws here
                // and is logged, leaving the view cleared.
                sr = new System.IO.StreamReader(clsVariablen.GetPath + @"ZA" + ws + ".txt", System.Text.Encoding.GetEncoding(1252));
                string s;
                while ((s = sr.ReadLine()) != null)
                {
                    if (!String.IsNullOrEmpty(s))
                    {
                        string[] za = s.Split('|');
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(za[0].Trim());
                        item.SubItems.Add(za[1].Trim());

                        // Each line needs a third field, since za[2] is read even when it is
                        // empty. Only a non-empty field is parsed, as hundredths: "1999" becomes
                        // 19.99, formatted by clsHelpFunc.FormatDouble2.
                        if (!String.IsNullOrEmpty(za[2]))
                        {
                            double d_betrag = (double.Parse(za[2].Trim())) / 100.0;

                            // A zero amount adds no third column, so that row shows an empty
                            // amount cell.
                            if (d_betrag != 0)
                                item.SubItems.Add(clsHelpFunc.FormatDouble2(d_betrag));
                        }
                        m_lsv.Items.Add(item);
                    }
                }

                m_lsv.Focus();
                m_lsv.TopItem.Selected = true;

                // All three columns are sized to their headers, not to their content.
                lsv.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lsv.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                lsv.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            catch (Exception e1)
            {
                // Logged under the same method and class names that the LAG reader uses.
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(e1, "FillLagerListView", e1.Message, "clsLagerdispDaten-Konstruktor"));
                return m_lsv;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
            return m_lsv;
        }

        #endregion

    }

    #endregion

    #region Message empfangen

     /// <summary>
     /// State for a received message: it answers message-box requests, and PowerOn, PowerOff,
     /// KasseSetMBOX and HandleMask2 do nothing.
     /// </summary>
     public class clsMessageEmpfangen : IKassePelrivexState
    {
        #region globale Variablen

            /// <summary>
            /// Set in the constructor and used as the sender of log events in CreateMask.
            /// </summary>
            private PelrivexKasseDevice _OD;

        #endregion

        #region Konstruktor

            public clsMessageEmpfangen(PelrivexKasseDevice OD)
            {
                this._OD = OD;
            }

        #endregion

        #region Implementierung IKassePelrivexState

            public void PowerOn(PelrivexKasseDevice OD)
            {
               
            }

            public void PowerOff(PelrivexKasseDevice OD)
            {
                
            }

            public void CreateMask(PelrivexKasseDevice OD)
            {
                    try
                    {
                    }
                    catch (Exception e)
                    {
                        WriteLog.OnLogFileEvent(this._OD, new LogFileArgs(e, "CreateMask", e.Message, "clsMessageEmpfangen"));
                    }
            }

            public void KasseAnforderungMBOX(PelrivexKasseDevice OD)
            {
                // Same reply as the other states: the device's MSGBoxDaten is written for
                // workstation OD.WS.
                KassePelrivexFilePCOM.WriteKasseFile(OD.KasseDaten.MSGBoxDaten, OD.WS);
            }

            public void KasseAnforderungDBOX(PelrivexKasseDevice OD)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            public void KasseSetMBOX(PelrivexKasseDevice OD)
            {
            }
            public void HandleMask2(PelrivexKasseDevice OD) { }
            public void HandleDaten(PelrivexKasseDevice OD)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            public IKassePelrivexState ReturnState()
            {
                throw new Exception("The method or operation is not implemented.");
            }

            public void HandleMask(PelrivexKasseDevice OD)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            public void CloseMask(PelrivexKasseDevice OD)
            {
                throw new Exception("The method or operation is not implemented.");
            }

        #endregion
    }
#endregion

    #region State PowerOff

    /// <summary>
    /// Powered-off state in which PowerOff and KasseSetMBOX do nothing.
    /// </summary>
    public class clsPowerOffState : IKassePelrivexState
    {
        #region globale Variablen

        /// <summary>
        /// Set in the constructor and not read by the shown members.
        /// </summary>
        private PelrivexKasseDevice _OD;

        #endregion

        #region Konstruktor

        public clsPowerOffState(PelrivexKasseDevice OD)
        {
            this._OD = OD;
        }

        #endregion

        #region Implementierung IKassePelrivexState

        public void PowerOn(PelrivexKasseDevice OD) 
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PowerOff(PelrivexKasseDevice OD)
        {
        }

        public IKassePelrivexState ReturnState()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void KasseSetMBOX(PelrivexKasseDevice OD)
        {
            
        }
        public void HandleMask2(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CreateMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleDaten(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }

    #endregion

    #region State Power On

    /// <summary>
    /// Powered-on state that answers register requests the same way clsInterneKonten does.
    /// </summary>
    public class clsPowerOnState : IKassePelrivexState
    {
        #region globale Variablen

        private PelrivexKasseDevice _OD;

        #endregion

        #region Konstruktor

        public clsPowerOnState(PelrivexKasseDevice OD)
        {
            this._OD = OD;
        }

        #endregion

        #region Implementierung IKassePelrivexState

        public void PowerOn(PelrivexKasseDevice OD) { }

        public void PowerOff(PelrivexKasseDevice OD)
        {
        }

        /// <summary>
        /// Returns this same instance, so a caller asking for the state keeps the current power-on
        /// object.
        /// </summary>
        public IKassePelrivexState ReturnState()
        {
            return this;
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice OD)
        {
            // Writes the device's MSGBoxDaten as the reply for workstation OD.WS.
            KassePelrivexFilePCOM.WriteKasseFile(OD.KasseDaten.MSGBoxDaten, OD.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice OD)
        {
            // Acknowledges a dialog-box request with the fixed reply "OK".
            KassePelrivexFilePCOM.WriteKasseFile("OK", OD.WS);
        }

        public void KasseSetMBOX(PelrivexKasseDevice OD)
        {
            // Showing the message is delegated to clsHelpFunc with the whole device.
            clsHelpFunc.ShowMessageBox(OD);
        }

        public void HandleMask2(PelrivexKasseDevice OD) { }

        public void CreateMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleDaten(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleMask(PelrivexKasseDevice OD) { }

        public void CloseMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

    }

    #endregion

    #region Rechnungsdruck

    /// <summary>
    /// Invoice state that reacts to command strings in KasseDaten.Daten by opening or reusing
    /// address, turnover and HKS forms.
    /// </summary>
    public class clsRechnungsDruck : IKassePelrivexState
    {
        private PelrivexKasseDevice _MKD;
        private string sBetrag  = string.Empty;
        private string betrag   = string.Empty;

        /// <summary>
        /// One cached form per address variant, recreated once the previous instance reports
        /// isWindowShown as false.
        /// </summary>
        private AlmeDex.Forms.frmShowAdresse2 adresse2 = null;
        private AlmeDex.Forms.frmShowAdresseGSVerkauf adressegs = null;
        private AlmeDex.Forms.frmShowAdresseGSVerkaufX3000 adressegsx3000 = null;
        /// <summary>
        /// Created on the first "UMSATZ" command and reused afterwards; "REFRESHUMSATZ" and
        /// "RETOURUMSATZ" do nothing until it exists.
        /// </summary>
        private DBoxGAUmsatz _umsatz = null;

	    public clsRechnungsDruck(PelrivexKasseDevice mkd)
	    {
            _MKD = mkd;
	    }

        #region Implementierung IKassePelrivexState

        public void PowerOn(PelrivexKasseDevice mkd) { }

        public void PowerOff(PelrivexKasseDevice mkd) { }

        public void CreateMask(PelrivexKasseDevice mkd)
        {
            try
            {
                // Uses the method argument, not the stored _MKD; ShowDialog blocks until the
                // invoice dialog closes.
                DboxRechnung frm = new DboxRechnung(mkd);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Errors go to clsLogException with the current workstation and are not rethrown.
                clsLogException l = new clsLogException(ex, clsVariablen.Workstation);

            }
        }
        
        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd)
        {
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd)
        {
            KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
        }

        public void KasseSetMBOX(PelrivexKasseDevice mkd) { }

        /// <summary>
        /// Handles program start and end: "STARTPROG" sets the background mask as sqlHandler's main
        /// form. Both commands then clear Daten and Daten2, so a repeated call does not act on the
        /// same command again.
        /// </summary>
        public void HandleMask2(PelrivexKasseDevice mkd)
        {
            if (mkd.KasseDaten.Daten == "STARTPROG")
            {
                clsVariablen.sqlHandler.FormHauptmaske = (Form)clsVariablen.Hintergrundmaske;
                mkd.KasseDaten.Daten = String.Empty;
                mkd.KasseDaten.Daten2 = String.Empty;
            }

            // Runs after the STARTPROG block has already cleared Daten, so a single call can
            // handle at most one of the two commands.
            if (mkd.KasseDaten.Daten == "ENDEPROG")
            {
                mkd.KasseDaten.Daten = String.Empty;
                mkd.KasseDaten.Daten2 = String.Empty;
            }
        }

        /// <summary>
        /// A chain of independent exact, case-sensitive comparisons on Daten; all command strings
        /// differ, so a given value selects at most one block unless a form opened here changes
        /// Daten. The single catch covers every block.
        /// </summary>
        public void HandleDaten(PelrivexKasseDevice mkd)
        {
            try
            {
                if (mkd.KasseDaten.Daten == "UMSATZ")
                {
                    if (_umsatz == null)
                        _umsatz = new DBoxGAUmsatz(mkd);

                    // The same turnover dialog instance is shown again on each "UMSATZ" and blocks
                    // until it is closed.
                    _umsatz.ShowDialog();
                }

                if (mkd.KasseDaten.Daten == "REFRESHUMSATZ")
                {
                    // Passes the whole KasseDaten so the open turnover dialog can reload its list.
                    if (_umsatz != null)
                        _umsatz.FillListWithData(mkd.KasseDaten);
                }

                if (mkd.KasseDaten.Daten == "RETOURUMSATZ")
                {
                    if (_umsatz != null)
                        _umsatz.Retour();
                }

                // GA Frm Kunde aufrufen!!!!
                if (mkd.KasseDaten.Daten == "ADRESSE")
                {
                    // A new form is built only when none exists or the old one is no longer shown.
                    // A form that is still shown is brought to the front instead of being opened a
                    // second time.
                    if (adresse2 == null)
                        adresse2 = new AlmeDex.Forms.frmShowAdresse2(mkd);
                    else if (!adresse2.isWindowShown)
                        adresse2 = new AlmeDex.Forms.frmShowAdresse2(mkd);

                    if (adresse2.isWindowShown)
                        adresse2.BringToFront();
                    else
                        adresse2.ShowDialog();
                }

                // This and the "SA" variant only prepare the form instance without showing it;
                // "SETFOCUSADRESSE" later shows it or brings it to the front.
                if (mkd.KasseDaten.Daten == "ADRESSEGADISP")
                {
                    if (adresse2 == null)
                        adresse2 = new AlmeDex.Forms.frmShowAdresse2(mkd);
                    else if (!adresse2.isWindowShown)
                        adresse2 = new AlmeDex.Forms.frmShowAdresse2(mkd);
                }

                if (mkd.KasseDaten.Daten == "ADRESSEGADISPSA")
                {
                    if (adresse2 == null)
                        adresse2 = new AlmeDex.Forms.frmShowAdresse2(mkd);
                    else if (!adresse2.isWindowShown)
                        adresse2 = new AlmeDex.Forms.frmShowAdresse2(mkd);
                }

                // GV Frm Kunde aufrufen!!!!
                if (mkd.KasseDaten.Daten == "ADRESSE-GSVERKAUFX3000")
                {
                    if (adressegsx3000 == null)
                        adressegsx3000 = new AlmeDex.Forms.frmShowAdresseGSVerkaufX3000(mkd);
                    else if (!adressegsx3000.isWindowShown)
                        adressegsx3000   = new AlmeDex.Forms.frmShowAdresseGSVerkaufX3000(mkd);

                    // If the form is already shown it is brought to the front; otherwise the check
                    // below opens it modally.
                    if (adressegsx3000.isWindowShown)
                        adressegsx3000.BringToFront();

                    if (adressegsx3000.isWindowShown)
                        adressegsx3000.BringToFront();
                    else
                        adressegsx3000.ShowDialog();
                }

                // Only prepares the X3000 form instance for a later "SETFOCUSADRESSEGSVKX3000".
                if (mkd.KasseDaten.Daten == "ADRESSEGADISP-GSVERKAUFX3000")
                {
                    if (adressegsx3000 == null)
                        adressegsx3000 = new AlmeDex.Forms.frmShowAdresseGSVerkaufX3000(mkd);
                    else if (!adressegsx3000.isWindowShown)
                        adressegsx3000 = new AlmeDex.Forms.frmShowAdresseGSVerkaufX3000(mkd);
                }

                if (mkd.KasseDaten.Daten == "ADRESSEGADISPSA-GSVERKAUFX3000")
                {
                    if (adressegsx3000 == null)
                        adressegsx3000 = new AlmeDex.Forms.frmShowAdresseGSVerkaufX3000(mkd);
                    else if (!adressegsx3000.isWindowShown)
                        adressegsx3000 = new AlmeDex.Forms.frmShowAdresseGSVerkaufX3000(mkd);
                }

                // Requires an earlier X3000 address command to have created the form; with a null
                // field the access throws and lands in the catch below.
                if (mkd.KasseDaten.Daten == "SETFOCUSADRESSEGSVKX3000")
                {
                    if (adressegsx3000.isWindowShown)
                        adressegsx3000.BringToFront();
                    else
                        adressegsx3000.ShowDialog();
                }

                // GV Frm Kunde aufrufen!!!!
                if (mkd.KasseDaten.Daten == "ADRESSE-GSVERKAUF")
                {
                    // Same create-or-reuse rule as the other address forms, for the GS sale
                    // variant.
                    if (adressegs == null)
                        adressegs = new AlmeDex.Forms.frmShowAdresseGSVerkauf(mkd);
                    else if (!adressegs.isWindowShown)
                        adressegs = new AlmeDex.Forms.frmShowAdresseGSVerkauf(mkd);

                    if (adressegs.isWindowShown)
                        adressegs.BringToFront();

                    if (adressegs.isWindowShown)
                        adressegs.BringToFront();
                    else
                        adressegs.ShowDialog();
                }

                // Prepares the GS sale form without showing it, for a later "SETFOCUSADRESSEGSVK".
                if (mkd.KasseDaten.Daten == "ADRESSEGADISP-GSVERKAUF")
                {
                    if (adressegs == null)
                        adressegs = new AlmeDex.Forms.frmShowAdresseGSVerkauf(mkd);
                    else if (!adressegs.isWindowShown)
                        adressegs = new AlmeDex.Forms.frmShowAdresseGSVerkauf(mkd);
                }

                if (mkd.KasseDaten.Daten == "ADRESSEGADISPSA-GSVERKAUF")
                {
                    if (adressegs == null)
                        adressegs = new AlmeDex.Forms.frmShowAdresseGSVerkauf(mkd);
                    else if (!adressegs.isWindowShown)
                        adressegs = new AlmeDex.Forms.frmShowAdresseGSVerkauf(mkd);
                }

                // Requires an earlier GS sale address command; otherwise the null field throws
                // into the catch.
                if (mkd.KasseDaten.Daten == "SETFOCUSADRESSEGSVK")
                {
                    if (adressegs.isWindowShown)
                        adressegs.BringToFront();
                    else
                        adressegs.ShowDialog();
                }

                // Requires an earlier "ADRESSE" or "ADRESSEGADISP" command to have created
                // adresse2, or the null access throws into the catch.
                if (mkd.KasseDaten.Daten == "SETFOCUSADRESSE")
                {
                    if (adresse2.isWindowShown)
                        adresse2.BringToFront();
                    else
                        adresse2.ShowDialog();
                }

                if (mkd.KasseDaten.Daten == "HKS")
                {
                    // Unlike the address forms, the HKS form is not cached: a new instance is
                    // created and shown modally for each "HKS" command.
                    frmShowDboxHks frmHks = new frmShowDboxHks(mkd);
                    frmHks.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Any exception from the command blocks is passed to clsLogException together with
                // the workstation.
                clsLogException l = new clsLogException(e, clsVariablen.Workstation);
            }
        }


        public IKassePelrivexState ReturnState()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseMask(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion


        
    }

    #endregion
}
