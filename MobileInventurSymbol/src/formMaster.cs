/*
 * Runs the start screen of a stock-taking app. On load it reads the storage-location list and
 * checks that one article file exists per location, and it refuses to start while an earlier
 * export file is still present. When first shown, it opens the SQL Server Compact database,
 * creates or empties the Inventur and Artikel tables, and imports the fixed-width article files
 * into Artikel. The OK button loads the chosen location's articles into the static tblArtikel and
 * iListArtikel and opens the entry form; the static connection, command, combo box and unit table
 * are also reachable from other classes. On close, counted quantities are summed per location and
 * article, written to the export file, and both tables are emptied when formBeenden returns 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;
using System.IO;
using System.Text;
using System.Globalization;

namespace MobileInventurSymbol
{
    public class formMaster : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opened in OpenDatabase and closed at the end of formMaster_Closing; being static, other
        /// classes can use it while this form is open.
        /// </summary>
        public static SqlCeConnection _con;
        string sSQL;
        /// <summary>
        /// One command object is reused for every statement here. Each use overwrites CommandText,
        /// but Parameters is cleared only before the parameterized INSERT and SELECT.
        /// </summary>
        public static SqlCeCommand cmd;
        SqlCeDataAdapter _da;
        DataSet _ds;
        SqlCeDataReader _dr;
        /// <summary>
        /// Refilled by btnOK_Click with ArtikelNr, Bezeichnung and Karte of the selected location,
        /// in the sort order chosen by the radio buttons.
        /// </summary>
        public static DataTable tblArtikel;
        /// <summary>
        /// Holds the same article numbers in the same order as the rows of tblArtikel, so an index
        /// into one matches the other.
        /// </summary>
        public static List<int> iListArtikel;

        /// <summary>
        /// Set in the constructor and cleared by any failed check in formMaster_Load, so the Shown
        /// handler then skips all database work; that handler also clears it, so its work runs at
        /// most once.
        /// </summary>
        bool bInitialize;
        
        // Das Gerät ist hier ein Ordner: RAPI_DEVICE, sonst "device" im Arbeitsverzeichnis (wie der RAPI-Stand-in am PC)
        private static string sPfad = Path.Combine(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("RAPI_DEVICE")) ? "device" : Environment.GetEnvironmentVariable("RAPI_DEVICE"), "Application/MobileInventur/");
        /// <summary>
        /// Prefix for the per-location article files: the two-character location number and ".txt"
        /// are appended, so location "07" reads MobileInventurArtikel07.txt.
        /// </summary>
        public static string sFileArtikelProv = sPfad + "MobileInventurArtikel";
        /// <summary>
        /// Each line starts with a two-character location number; formMaster_Load turns the lines
        /// into the combo box items and sListLager.
        /// </summary>
        public static string sFileLager = sPfad + "MobileInventurLager.txt";
        /// <summary>
        /// Export file written on close; while it exists, formMaster_Load refuses to start.
        /// </summary>
        public static string sFileInventur = sPfad + "MobileInventur.txt";
        string sFileArtikel;

        StreamReader sr;
        StreamWriter sw;
        /// <summary>
        /// Seven unit rows with four columns each: code, name, kind and a factor that is comparable
        /// within one kind.
        /// </summary>
        public static string[,] sArrayEinheiten;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnBeenden;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Label lblInitialize;
        /// <summary>
        /// Static, so other classes can read the selected location text.
        /// </summary>
        public static System.Windows.Forms.ComboBox comboBoxLager;

        /// <summary>
        /// Two-character location numbers, at the same index as the matching combo box items.
        /// </summary>
        List<string> sListLager;

        int iRowCount;
        int iRowsInserted;
        /// <summary>
        /// Percentage of the current file already inserted, rounded to a whole number.
        /// </summary>
        int iProzentGelesen;
        /// <summary>
        /// Next whole percentage at which the progress bar is updated, so the bar is not set again
        /// for every row.
        /// </summary>
        int iProzentHuerde;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RadioButton rbSortKarte;
        private System.Windows.Forms.RadioButton rbSortNr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Set when the user keeps existing stock-take data; the Artikel table is then neither
        /// emptied nor re-imported.
        /// </summary>
        bool bInventurContinue = false;

        public formMaster()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Stays true only if formMaster_Load passes all of its checks.
            bInitialize = true;
            lblInitialize.Text = string.Empty;

            sListLager = new List<string>();

            // Tabelle für Artikel
            tblArtikel = new DataTable("Artikel");
            // The column order must match the object arrays that btnOK_Click adds as rows.
            tblArtikel.Columns.Add("ArtikelNr", typeof(Int32));
            tblArtikel.Columns.Add("Bezeichnung", typeof(string));
            tblArtikel.Columns.Add("Karte", typeof(string));

            _da = new SqlCeDataAdapter();
            _ds = new DataSet();
        }

        #region Program starts here

        /// <summary>
        /// Checks the files before the form is shown. Every failure clears bInitialize and closes
        /// the form or exits the application, so the Shown handler does nothing.
        /// </summary>
        private void formMaster_Load(object sender, System.EventArgs e)
        {
            // A remaining export file means the last stock-take has not been processed yet;
            // starting now could later overwrite it.
            if (File.Exists(sFileInventur))
            {
                bInitialize = false;
                MessageBox.Show("Auf dem mobilen Gerät existiert bereits eine Datei '" + sFileInventur + "'. Bitte zuerst verarbeiten!");
                Close();
            }

            else if (!File.Exists(sFileLager))
            {
                bInitialize = false;
                MessageBox.Show("Datei nicht vorhanden: " + sFileLager);
                Close();
            }

            // Lager einlesen
            else
            {
                string sZeile;

                try
                {
                    // The lists are read as Windows-1252 text.
                    sr = new StreamReader(sFileLager, Encoding.GetEncoding(1252));
                    while ((sZeile = sr.ReadLine()) != null)
                    {
                        // The combo item is the location number, a space and everything after the
                        // separator at position 2, so "07xKeller" shows "07 Keller". A line
                        // shorter than three characters throws, and the catch below reports it.
                        comboBoxLager.Items.Add(sZeile.Substring(0, 2) + " " + sZeile.Substring(3));
                        sListLager.Add(sZeile.Substring(0, 2));
                    }
                    sr.Close();
                }
                catch (Exception e1)
                {
                    // sr is still null if the StreamReader constructor threw; the inner catch
                    // swallows the resulting error.
                    try { sr.Close(); }
                    catch { }
                    bInitialize = false;
                    MessageBox.Show(e1.Message);
                    Close();
                    return;
                }

                // Selecting index 0 guarantees that the combo text starts with a location number
                // when btnOK_Click takes its first two characters.
                if (comboBoxLager.Items.Count > 0)
                    comboBoxLager.SelectedIndex = 0;
                else
                {
                    bInitialize = false;
                    MessageBox.Show("Kein Eintrag in " + "MobileInventurLager.txt");
                    Close();
                    return;
                }

                // Artikeldaten je Lager
                for (int i = 0; i < sListLager.Count; i++)
                {
                    // Every article file is checked up front, so the import in Artikel_Einlesen
                    // does not fail halfway through because a file is missing.
                    sFileArtikel = sFileArtikelProv + sListLager[i] + ".txt";
                    if (!File.Exists(sFileArtikel))
                    {
                        bInitialize = false;
                        MessageBox.Show("Datei nicht vorhanden: " + sFileArtikel);
                        Application.Exit();
                        return;
                    }
                }


                // ArrayEinheiten
                sArrayEinheiten = new string[7, 4];

                sArrayEinheiten[0, 0] = "GR";
                sArrayEinheiten[0, 1] = "Gramm";
                sArrayEinheiten[0, 2] = "Gewicht";
                sArrayEinheiten[0, 3] = "1";

                sArrayEinheiten[1, 0] = "KG";
                sArrayEinheiten[1, 1] = "Kilogramm";
                sArrayEinheiten[1, 2] = "Gewicht";
                sArrayEinheiten[1, 3] = "1000";

                sArrayEinheiten[2, 0] = "CL";
                sArrayEinheiten[2, 1] = "Cl";
                sArrayEinheiten[2, 2] = "Volumen";
                sArrayEinheiten[2, 3] = "10";

                sArrayEinheiten[3, 0] = "AL";
                sArrayEinheiten[3, 1] = "Achtel";
                sArrayEinheiten[3, 2] = "Volumen";
                sArrayEinheiten[3, 3] = "125";

                sArrayEinheiten[4, 0] = "VL";
                sArrayEinheiten[4, 1] = "Viertel";
                sArrayEinheiten[4, 2] = "Volumen";
                sArrayEinheiten[4, 3] = "250";

                sArrayEinheiten[5, 0] = "L";
                sArrayEinheiten[5, 1] = "Liter";
                sArrayEinheiten[5, 2] = "Volumen";
                sArrayEinheiten[5, 3] = "1000";

                sArrayEinheiten[6, 0] = "ST";
                sArrayEinheiten[6, 1] = "Stück";
                sArrayEinheiten[6, 2] = "Menge";
                sArrayEinheiten[6, 3] = "1";
            }
        }


        /// <summary>
        /// This runs when the form is shown (a desktop form gets no GotFocus), and bInitialize lets the database open and the import
        /// run only once, after a successful formMaster_Load.
        /// </summary>
        private void formMaster_GotFocus(object sender, System.EventArgs e)
        {
            // False after a failed load or after the first run, so later Shown events change
            // nothing.
            if (!bInitialize)
                return;

            bInitialize = false;
            
            // ConnectionString up!
            if (!OpenDatabase())
                Application.Exit();

            // Artikel-Daten einlesen
            else if (bInventurContinue == false && !Artikel_Einlesen())
                Application.Exit();

            else
            {
                // Buttons freigeben
                btnOK.Enabled = true;
                // formMaster_Closing uses btnOK.Enabled to tell whether this setup succeeded and
                // the database is open.
                btnHistory.Enabled = true;
                lblInitialize.Text = string.Empty;
                progressBar1.Visible = false;
                progressBar1.Value = 0;
            }
        }

        /// <summary>
        /// Opens the database, probes which tables exist, and asks whether existing Inventur rows
        /// should be kept or deleted. It creates missing tables and empties Artikel unless the user
        /// continues. It returns false after showing any error, and the Shown handler then exits.
        /// </summary>
        private bool OpenDatabase()
        {
            lblInitialize.Text = "Open Database ...";
            // Lets the label repaint before the blocking Open call.
            Application.DoEvents();

            try
            {
                _con = new SqlCeConnection("Data Source='Application\\MobileInventur\\MobInvDB.sdf';");
                _con.Open();
            }
            catch (SqlCeException ece)
            {
                MessageBox.Show(ece.Message);
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }

            cmd = new SqlCeCommand();
            cmd.Connection = _con;

            // These flags are filled by the probes below; a probe that throws leaves its flag
            // false, which leads to CREATE TABLE.
            bool bTabInventur = false;
            bool bTabInvInhalt = false;
            bool bTabArtikel = false;

            // Tabellen prüfen
            try
            {
                // A failing SELECT is taken to mean that the table is missing.
                sSQL = "SELECT * FROM Inventur";
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                bTabInventur = true;

                // bestehende Inventurdaten?
                bTabInvInhalt = _dr.Read();
                _dr.Close();
            }
            catch (Exception e)
            {
                try
                {
                    if (!_dr.IsClosed)
                        _dr.Close();
                }
                catch { }
            }

            try
            {
                // Probes the Artikel table; reaching the next line means the statement ran, so the
                // table exists.
                sSQL = "SELECT * FROM Artikel";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                bTabArtikel = true;
            }
            catch (Exception e)
            {
                try
                {
                    if (!_dr.IsClosed)
                        _dr.Close();
                }
                catch { }
            }


            // Tab Inventur
            if (bTabInventur)
            {
                if (bTabInvInhalt)
                {
                    // Yes continues with the existing data. No asks for a confirmation: Yes breaks
                    // out and deletes, and No starts the first question again.
                    while (true)
                    {
                        // Fortsetzen?
                        if (MessageBox.Show("Es sind bereits Inventurdaten vorhanden. \nWollen Sie mit dieser Inventur fortfahren? \n(Andernfalls werden Daten gelöscht.)",
                            "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            bInventurContinue = true;
                            // Returns at once, so the Artikel table and its imported rows are left
                            // as they are.
                            return true;
                        }
                        if (MessageBox.Show("Daten wirklich löschen?", "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) != DialogResult.No)
                            break;
                    }

                    // Tabelle löschen
                    try
                    {
                        // Only the rows are removed; the table and its IDENTITY column remain.
                        cmd.CommandText = "DELETE Inventur";
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlCeException ece)
                    {
                        MessageBox.Show(ece.Message);
                        return false;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                        return false;
                    }
                }
            }

            // Tabelle anlegen
            else
            {
                try
                {
                    // ID is generated. InvKlEinh is the column that formMaster_Closing sums per
                    // location and article for the export.
                    sSQL = "CREATE TABLE Inventur (ID INT IDENTITY(1,1) PRIMARY KEY, ArtikelNr INT, LagerNr NCHAR(2), AnzGeb INT, AnzEinh INT, AnzOffene FLOAT, InvKlEinh FLOAT)";
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }
                catch (SqlCeException ece)
                {
                    MessageBox.Show(ece.Message);
                    return false;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    return false;
                }
            }


            // Tab Artikel
            if (bTabArtikel)
            {
                // When continuing, the imported articles must stay, because Artikel_Einlesen is
                // then skipped.
                if (!bInventurContinue)
                {
                    // Tabelle löschen
                    try
                    {
                        cmd.CommandText = "DELETE Artikel";
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlCeException ece)
                    {
                        MessageBox.Show(ece.Message);
                        return false;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                        return false;
                    }
                }
            }

            // Tabelle anlegen
            else
            {
                try
                {
                    // The key (ArtikelNr, LagerNr) allows the same article in several locations,
                    // but a duplicate number within one file makes the INSERT throw and ends the
                    // import.
                    sSQL = "CREATE TABLE Artikel (ArtikelNr INT, LagerNr NCHAR(2), Bezeichnung NVARCHAR(20), MengenEinh NVARCHAR(10), Inhalt FLOAT, InhaltEinh NVARCHAR(2), OffeneEinh NVARCHAR(2), EinhProGeb INT, EAN_1 NVARCHAR(13), EAN_2 NVARCHAR(13), EAN_3 NVARCHAR(13), EAN_4 NVARCHAR(13), EAN_5 NVARCHAR(13), EAN_6 NVARCHAR(13), EAN_7 NVARCHAR(13), EAN_8 NVARCHAR(13), EAN_9 NVARCHAR(13), EAN_10 NVARCHAR(13), EAN_11 NVARCHAR(13), EAN_12 NVARCHAR(13), EAN_13 NVARCHAR(13), EAN_14 NVARCHAR(13), EAN_15 NVARCHAR(13), EAN_16 NVARCHAR(13), EAN_17 NVARCHAR(13), EAN_18 NVARCHAR(13), EAN_19 NVARCHAR(13), EAN_20 NVARCHAR(13), IstBestGramm BIT, Leergewicht FLOAT, Gesamtgewicht FLOAT, Karte NVARCHAR(4), CONSTRAINT key_0 PRIMARY KEY (ArtikelNr, LagerNr))";
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                }
                catch (SqlCeException ece)
                {
                    MessageBox.Show(ece.Message);
                    return false;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    return false;
                }
            }

            // Reached only when every needed CREATE or DELETE statement succeeded.
            return true;
        }

        /// <summary>
        /// For each location, it counts the lines of its article file, then reads the file again.
        /// Each fixed-width line is parsed into one parameterized INSERT, and the progress bar
        /// advances per file. Any exception closes the reader, shows the message and returns false.
        /// </summary>
        private bool Artikel_Einlesen()
        {
            lblInitialize.Text = "Lese Artikel ...";
            progressBar1.Visible = true;
            Application.DoEvents();

            try
            {
                for (int i = 0; i < sListLager.Count; i++)
                {
                    // Progress counters start again for each location file.
                    iRowCount = 0;
                    iRowsInserted = 0;
                    iProzentGelesen = 0;
                    iProzentHuerde = 1;
                    progressBar1.Value = 0;

                    sFileArtikel = sFileArtikelProv + sListLager[i] + ".txt";
                    sr = new StreamReader(sFileArtikel, Encoding.GetEncoding(1252));
                    // The first pass only counts rows for the progress percentage. Reading stops
                    // at the first empty line, in both passes.
                    while (!string.IsNullOrEmpty(sr.ReadLine()))
                    {
                        iRowCount++;
                    }
                    sr.Close();

                    sr = new StreamReader(sFileArtikel, Encoding.GetEncoding(1252));
                    string sZeile;
                    while (!string.IsNullOrEmpty(sZeile = sr.ReadLine()))
                    {
                        // Länge sonst unterschiedlich, kam so vor 
                        sZeile = sZeile.PadRight(156, ' ');

                        // After padding, the last field Karte (offset 152, length 4, ending at
                        // 156) always exists. Blank text fields become empty strings after Trim,
                        // but blank numeric fields still fail to parse.
                        sSQL = "INSERT INTO Artikel (ArtikelNr, LagerNr, Bezeichnung, MengenEinh, Inhalt, InhaltEinh, OffeneEinh, EinhProGeb, EAN_1, EAN_2, EAN_3, EAN_4, EAN_5, EAN_6, EAN_7, EAN_8, EAN_9, EAN_10, EAN_11, EAN_12, EAN_13, EAN_14, EAN_15, EAN_16, EAN_17, EAN_18, EAN_19, EAN_20, IstBestGramm, Leergewicht, Gesamtgewicht, Karte) VALUES ("
                            + "@ArtikelNr, @LagerNr, @Bezeichnung, @Mengeneinheit, "
                            + "@Inhalt, @InhaltEinh, @OffeneEinh, @EinhProGeb, "
                            + "@EAN_1, @EAN_2, @EAN_3, @EAN_4, @EAN_5, @EAN_6, @EAN_7, @EAN_8, @EAN_9, @EAN_10, "
                            + "@EAN_11, @EAN_12, @EAN_13, @EAN_14, @EAN_15, @EAN_16, @EAN_17, @EAN_18, @EAN_19, @EAN_20, "
                            + "@IstBestGramm, @Leergewicht, @Gesamtgewicht, @Karte)";
                        
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        // The five-digit article number is at offset 0; offset 5 is skipped as a
                        // separator, like every sixth position between fields below.
                        cmd.Parameters.Add("ArtikelNr", SqlDbType.Int).Value = Int32.Parse(sZeile.Substring(0, 5), CultureInfo.InvariantCulture);
                        cmd.Parameters.Add("LagerNr", SqlDbType.NChar).Value = sListLager[i];
                        // Twenty characters, matching the NVARCHAR(20) column.
                        cmd.Parameters.Add("Bezeichnung", SqlDbType.NVarChar).Value = sZeile.Substring(6, 20).Trim();
                        cmd.Parameters.Add("Mengeneinheit", SqlDbType.NVarChar).Value = sZeile.Substring(27, 10).Trim();
                        // Nine digits with three implied decimals: "001234500" gets a point
                        // inserted after position 6, giving "001234.500", which is 1234.5.
                        cmd.Parameters.Add("Inhalt", SqlDbType.Float).Value = Double.Parse(sZeile.Substring(38, 9).Insert(6, "."), CultureInfo.InvariantCulture);
                        cmd.Parameters.Add("InhaltEinh", SqlDbType.NVarChar).Value = sZeile.Substring(48, 2).Trim();
                        cmd.Parameters.Add("OffeneEinh", SqlDbType.NVarChar).Value = sZeile.Substring(51, 2).Trim();
                        // Units per pack are five digits at offset 54, parsed as a whole number.
                        cmd.Parameters.Add("EinhProGeb", SqlDbType.Int).Value = Int32.Parse(sZeile.Substring(54, 5), CultureInfo.InvariantCulture);
                        for (int k = 0; k < 20; k++)
                        {
                            // The PC writes five EAN fields of 13 digits, 14 characters apart,
                            // starting at offset 60, so the last one starts at 116; EAN_6 to EAN_20
                            // stay empty. Parsing as Int64 strips leading zeros, so "0000012345678"
                            // is stored as "12345678". A blank field fails to parse.
                            cmd.Parameters.Add("EAN_" + (k + 1).ToString(), SqlDbType.NVarChar).Value =
                                k >= 5 ? string.Empty : Int64.Parse(sZeile.Substring(60 + 14 * k, 13), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                        }
                        // Any digit other than 0 at offset 130 marks the article as counted in
                        // grams.
                        cmd.Parameters.Add("IstBestGramm", SqlDbType.Bit).Value = Int32.Parse(sZeile.Substring(130, 1), CultureInfo.InvariantCulture) != 0;
                        // Uses the same nine-digit layout with three implied decimals as Inhalt.
                        cmd.Parameters.Add("Leergewicht", SqlDbType.Float).Value = Double.Parse(sZeile.Substring(132, 9).Insert(6, "."), CultureInfo.InvariantCulture);
                        cmd.Parameters.Add("Gesamtgewicht", SqlDbType.Float).Value = Double.Parse(sZeile.Substring(142, 9).Insert(6, "."), CultureInfo.InvariantCulture);
                        cmd.Parameters.Add("Karte", SqlDbType.NVarChar).Value = sZeile.Substring(152, 4).Trim();
                        // Each row is committed on its own. Rows inserted before a failing line
                        // stay in Artikel, and the false return makes the application exit.
                        cmd.ExecuteNonQuery();

                        iRowsInserted++;
                        // With 200 rows, after row 37 the value is 18.5; Convert.ToInt32 rounds to
                        // even, giving 18. With fewer than 100 rows the percentage jumps past
                        // several hurdles at once, and since the hurdle rises by one, every row
                        // updates the bar.
                        iProzentGelesen = Convert.ToInt32((((double)iRowsInserted / (double)iRowCount) * 100));
                        if (iProzentGelesen >= iProzentHuerde)
                        {
                            // Keeps the value within the bar's default maximum of 100.
                            if (iProzentGelesen > 100)
                                iProzentGelesen = 100;

                            progressBar1.Value = iProzentGelesen;
                            iProzentHuerde++;
                        }
                    }
                    // Shows a full bar even when the last update fell below 100.
                    progressBar1.Value = 100;

                    sr.Close();
                }
                return true;
            }
            catch (SqlCeException sce)
            {
                // sr can be null or already closed here; the inner catch ignores either case.
                try { sr.Close(); }
                catch { }
                MessageBox.Show(sce.Message);
                return false;
            }
            catch (Exception e)
            {
                try { sr.Close(); }
                catch { }
                MessageBox.Show(e.Message);
                return false;
            }
        }

        #endregion

        #region Menu on Master

        /// <summary>
        /// Loads the selected location's articles into the static list and table, then opens the
        /// entry form. On a database error it shows the message and does not open the form.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            formEingabe f2;

            // Artikelliste nach Nummer, Karte sortieren, DataTable + List<int> mit Artikelnummern auffüllen
            try
            {
                // Both static collections are reused across clicks, so the old contents are
                // cleared rather than appended to.
                if (iListArtikel == null)
                    iListArtikel = new List<int>();
                else
                    iListArtikel.Clear();

                tblArtikel.Clear();

                // The result is sorted by Karte and then ArtikelNr when "Kartenzuordnung" is
                // checked, and by ArtikelNr alone otherwise.
                sSQL = "SELECT ArtikelNr, Bezeichnung, Karte FROM Artikel WHERE LagerNr = @LagerNr ORDER BY ";
                if (rbSortKarte.Checked)
                    sSQL = sSQL + "Karte, ";
                sSQL = sSQL + "ArtikelNr";

                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                // The combo text begins with the two-character location number, as built in
                // formMaster_Load.
                cmd.Parameters.Add("LagerNr", SqlDbType.NChar).Value = comboBoxLager.Text.Substring(0, 2);
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    iListArtikel.Add(_dr.GetInt32(0));
                    tblArtikel.Rows.Add(new object[] { _dr.GetInt32(0), _dr.GetString(1), _dr.GetString(2) });
                }
                _dr.Close();
            }

            catch (SqlCeException sce)
            {
                MessageBox.Show(sce.Message);
                return;
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
                return;
            }

            // Opened modally, so this handler returns only after the entry form closes.
            f2 = new formEingabe(true, comboBoxLager.Text, 0);
            f2.ShowDialog();
        }

        /// <summary>
        /// Opens the history form modally.
        /// </summary>
        private void btnHistory_Click(object sender, System.EventArgs e)
        {
            formHistorySelect f2 = new formHistorySelect();
            f2.ShowDialog();
        }

        private void btnBeenden_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

        #region Terminate Program

        /// <summary>
        /// If setup succeeded, it sums the counts per location and article. When any exist,
        /// formBeenden decides: 0 cancels closing, and 1 writes the export file and empties both
        /// tables. Any other value closes without exporting. Database errors are shown, but closing
        /// continues.
        /// </summary>
        private void formMaster_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Start abgebrochen: die Datenbank ist nicht geöffnet, es gibt nichts zu exportieren
            if (!btnOK.Enabled)
                return;

            // offene Inventur?
            try
            {
                // Counts entered for the same article and location across several rows are added
                // together.
                sSQL = "SELECT ArtikelNr, LagerNr, SUM(InvKlEinh) FROM Inventur GROUP BY LagerNr, ArtikelNr";
                cmd.CommandText = sSQL;
                // The adapter only fills _ds to check whether any sums exist; the export itself
                // reads them again below.
                _da.SelectCommand = cmd;
                _ds.Clear();
                _da.Fill(_ds, "Inventur");

                // With no counted rows, nothing is written and the tables keep their contents.
                if (_ds.Tables["Inventur"].Rows.Count > 0)
                {
                    formBeenden f2 = new formBeenden();
                    f2.ShowDialog();

                    // Abbruch Beendenprozess, sonst Schreiben Inventurdatei und Löschen erfasster Daten
                    if (f2.iRetVal == 0)
                    {
                        // Cancelling the close keeps the form and the database connection open.
                        e.Cancel = true;
                        return;
                    }

                    else if (f2.iRetVal == 1)
                    {
                        // Reruns the same SELECT, since CommandText is unchanged after Fill.
                        _dr = cmd.ExecuteReader();

                        lblInitialize.Text = "Schreibe Inventur ...";
                        Application.DoEvents();
                        // No encoding is given, so the file is written as UTF-8, unlike the
                        // Windows-1252 input files.
                        sw = new StreamWriter(sFileInventur);
                        // Each line is ArtikelNr padded to 5, LagerNr to 2 and the sum times 1000,
                        // rounded and padded to 12, joined by '|'. For example, article 42 in
                        // location "01" with a sum of 2.5 gives 00042|01|000000002500.
                        while (_dr.Read())
                            sw.WriteLine((_dr.GetValue(0)).ToString().PadLeft(5, '0') + "|" + (_dr.GetValue(1)).ToString().PadLeft(2, '0') + "|" + ((long)Math.Round(Convert.ToDouble(_dr.GetValue(2)) * 1000)).ToString().PadLeft(12, '0'));

                        _dr.Close();
                        sw.Close();

                        // DB Artikel löschen
                        cmd.CommandText = "DELETE Artikel";
                        // The tables are emptied only after the file is closed. The new file then
                        // blocks the next start until it has been processed.
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "DELETE Inventur";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlCeException sce)
            {
                // The error is only shown; the form still closes, and the connection is closed
                // below.
                MessageBox.Show(sce.Message);
                lblInitialize.Text = string.Empty;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
                lblInitialize.Text = string.Empty;
            }

            // Shows the status before the connection is closed and the form goes away.
            lblInitialize.Text = "Beenden ...";
            Application.DoEvents();
            try
            {
                // Any error from closing is ignored, so it cannot stop the form from closing.
                _con.Close();
            }

            catch
            {
            }
        }

        #endregion


        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when disposing from code.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            comboBoxLager = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnBeenden = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            this.lblInitialize = new System.Windows.Forms.Label();
            this.rbSortKarte = new System.Windows.Forms.RadioButton();
            this.rbSortNr = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // comboBoxLager
            // 
            comboBoxLager.Location = new System.Drawing.Point(27, 29);
            comboBoxLager.Name = "comboBoxLager";
            comboBoxLager.Size = new System.Drawing.Size(190, 22);
            comboBoxLager.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(27, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 20);
            this.label1.Text = "Inventureingabe Lager:";
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.Location = new System.Drawing.Point(27, 57);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(190, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBeenden
            // 
            this.btnBeenden.Location = new System.Drawing.Point(27, 221);
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.Size = new System.Drawing.Size(190, 30);
            this.btnBeenden.TabIndex = 3;
            this.btnBeenden.Text = "Beenden";
            this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Enabled = false;
            this.btnHistory.Location = new System.Drawing.Point(27, 159);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(190, 30);
            this.btnHistory.TabIndex = 5;
            this.btnHistory.Text = "History / Korrektur";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // lblInitialize
            // 
            this.lblInitialize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblInitialize.ForeColor = System.Drawing.Color.Red;
            this.lblInitialize.Location = new System.Drawing.Point(27, 198);
            this.lblInitialize.Name = "lblInitialize";
            this.lblInitialize.Size = new System.Drawing.Size(190, 20);
            this.lblInitialize.Text = "lblInitialize";
            // 
            // rbSortKarte
            // 
            this.rbSortKarte.Location = new System.Drawing.Point(78, 108);
            this.rbSortKarte.Name = "rbSortKarte";
            this.rbSortKarte.Size = new System.Drawing.Size(137, 20);
            this.rbSortKarte.TabIndex = 12;
            this.rbSortKarte.TabStop = false;
            this.rbSortKarte.Text = "Kartenzuordnung";
            // 
            // rbSortNr
            // 
            this.rbSortNr.Checked = true;
            this.rbSortNr.Location = new System.Drawing.Point(27, 108);
            this.rbSortNr.Name = "rbSortNr";
            this.rbSortNr.Size = new System.Drawing.Size(45, 20);
            this.rbSortNr.TabIndex = 11;
            this.rbSortNr.Text = "Nr";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(27, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 20);
            this.label2.Text = "Sortierung bei Blättern:";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(132, 198);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(85, 12);
            this.progressBar1.Visible = false;
            // 
            // formMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblInitialize);
            this.Controls.Add(this.rbSortKarte);
            this.Controls.Add(this.rbSortNr);
            this.Controls.Add(this.label2);
            this.Controls.Add(comboBoxLager);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.btnBeenden);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "formMaster";
            this.Text = "X3000 Mobile Inventur";
            this.Load += new System.EventHandler(this.formMaster_Load);
            this.Shown += new System.EventHandler(this.formMaster_GotFocus);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.formMaster_Closing);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
