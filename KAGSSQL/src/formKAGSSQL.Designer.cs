using Pervasive.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using kahelp;
using kalock;
using kalog;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Stimulsoft.Report;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAGSSQL
{
	public partial class formKAGSSQL : System.Windows.Forms.Form
	{
		#region statische Variablen

		public static PsqlConnection _con;
		private string sSQL;
		public PsqlCommand cmd;
		private PsqlDataAdapter _da;
		private DataTable tbl;
		public static string sDataPath;
		private string sReportPath;
		public static string sPRSTART;

		private StiReport rpt;
		private DataTable tblAusgabe;
		private DataTable tblStatischeFelder;

		private bool bExit;

		public static string sKassendatum;
		public static string sMyWSNR;

		private string sFaName;
		private bool bAusgabe_A4;

		public static clsKahelp help;
		private DialogResult result;

		public System.Windows.Forms.Form _formParent;
		private formKAGSSQLneu frmKAGSSQLneu;

		public int iGueltigAnzTage;
		public static int iGS_Code_MaxLength;
		#endregion

		#region Konstruktor

		public formKAGSSQL (
			PsqlConnection con,
			string DataPath,
			string PRSTART,
			clsKahelp kahelp,
			string WSNR,
			System.Windows.Forms.Form formParent)
		{
			_con = con;
			cmd = new PsqlCommand ();
			cmd.Connection = _con;
			_da = new PsqlDataAdapter ();
			tbl = new DataTable ();

			sDataPath = DataPath;
			sReportPath = sDataPath.Remove (sDataPath.ToUpper ().LastIndexOf ("PSQL")) + "Reports" + Path.DirectorySeparatorChar;
			sPRSTART = PRSTART;

			help = kahelp;
			sMyWSNR = WSNR;

			iGS_Code_MaxLength = 13;

			_formParent = formParent;

			help.SplashScreenShow (_formParent.Location, _formParent.Size);
			help.SetWindowStateLocationSize (true, _formParent, this);

			InitializeComponent ();
		}

		#endregion

		#region Load, Refresh, Shown, Dispose

		private void formKAGSSQL_Load (object sender, System.EventArgs e)
		{
			help.SplashScreenShow (this.Location, this.Size);

			if (bExit) {
				help.SplashScreenClose ();
				this.Close ();
			}
			else {

				// *** Daten in Tabelle laden ***
				ultraGrid1_refresh ();
				ulvAusgabe.Items [0].Activate ();
				rbAusgabeBildschirm.Checked = true;

				//menueleiste in gleicher graufarbe einfärben
				menuStrip1.BackColor = Color.FromArgb (231, 235, 239);

				sFaName = help.FaName;
				bAusgabe_A4 = help.AusgabeA4;

				iGueltigAnzTage = help.GutscheinGueltigAnzahlTage;
				if (iGueltigAnzTage == 0)
					iGueltigAnzTage = 9999;

				// 20.06.2017 Ini-Parameter laden
				bModulIncert = help.Modul_GS_Incert;
			}
		}

		private void formKAGSSQL_Shown(object sender, System.EventArgs e)
		{
			_formParent.Hide();
			help.SplashScreenClose();
		}

		private void ultraGrid1_refresh()
		{
			sSQL = "SELECT RTRIM(gsnr) AS Nr, gssort AS Sort, gstype, " +
				"CASE gstype WHEN 2 THEN 'Incert' WHEN 3 THEN 'Intern' ELSE '' END AS Typ, " +
				"gsart, " +
				"CASE gsart WHEN 1 THEN 'LeistungsGS fix' WHEN 2 THEN 'WertGS' WHEN 3 THEN 'LeistungsGS flex' " +
				"WHEN 4 THEN 'Coupon GS' WHEN 5 THEN 'Coupon GS monetär' WHEN 6 THEN 'Wertkarte' ELSE '' END AS Art, " +
				"CASE gsstatus WHEN 0 THEN 'Frei' WHEN 1 THEN 'Offen' WHEN 2 THEN 'TeilEingelöst' " +
				"WHEN 3 THEN 'Eingelöst' WHEN 4 THEN 'Storniert' ELSE '' END AS Status, " +
				"gssatzart, " +
				"CASE gssatzart WHEN 0 THEN 'Angelegt' WHEN 1 THEN 'Aufwertung' WHEN 2 THEN 'Rückzahlung' " +
				"WHEN 3 THEN 'Einlösung' WHEN 4 THEN 'Rg.Korrektur' WHEN 5 THEN 'Aufwertung in Stammdaten' ELSE '' END AS Aktion, " +
				"RTRIM(gsnachname) AS Nachname, RTRIM(gsvorname) AS Vorname, " +
				"RTRIM(gsbemerkung) AS Bemerkung, " +
				"gsdatum, gsuhrz, " +
				"gsdatumgueltigbis, " +
				"gswert AS Wert, gsrestwert AS Restwert, " +
				"CAST(gsteilbar AS BIT) AS Teilbar, " +
				"CAST(gsgesperrt AS BIT) AS Gesperrt " +
				"FROM " + help.DB_NameEX_GS + "kagssql ORDER BY gsnr, gssort";
			
			try {
				cmd.CommandText = sSQL;
				cmd.Parameters.Clear ();

				_da.SelectCommand = cmd;
				tbl.Clear ();
				_da.Fill (tbl);

				//Sortsatz aus Tabelle entfernen
				for (int i = tbl.Rows.Count - 1; i > 0; i--) {
					if (tbl.Rows [i] ["Nr"].ToString () == tbl.Rows [i - 1] ["Nr"].ToString ()) {
						if (Convert.ToInt32 (tbl.Rows [i - 1] ["Sort"]) == 1)
							tbl.Rows[i]["gsdatum"] = tbl.Rows[i - 1]["gsdatum"];
						tbl.Rows [i - 1].Delete ();
						tbl.AcceptChanges ();
					}
				}

				// neue Spalten für Formatieren
				if (!tbl.Columns.Contains ("Datum")) {
					tbl.Columns.Add ("Datum", typeof (DateTime));
					tbl.Columns.Add ("Zeit", typeof (DateTime));
					tbl.Columns.Add ("GültigBis", typeof (DateTime));
					tbl.Columns ["Datum"].SetOrdinal (9);
					tbl.Columns ["Zeit"].SetOrdinal (10);
					tbl.Columns ["GültigBis"].SetOrdinal (11);
				}

				foreach (DataRow dt in tbl.Rows) {
					if (Convert.ToInt32 (dt ["gsdatum"]) == 0)
						dt ["Datum"] = DBNull.Value;
					else
						dt ["Datum"] = help.DatumParsen (dt ["gsdatum"].ToString ());
					dt ["Zeit"] = help.UhrzeitParsen (dt ["gsuhrz"].ToString ());
					dt ["GültigBis"] = help.DatumParsen (dt ["gsdatumgueltigbis"].ToString ());
				}

				ultraGrid1.DataSource = tbl;

				foreach (UltraGridColumn col in ultraGrid1.DisplayLayout.Bands[0].Columns) {
					if (col.DataType == typeof (int) || col.DataType == typeof (long) || col.DataType == typeof (double) ||
						col.DataType == typeof (decimal) || col.DataType == typeof (DateTime)) {

						col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
						col.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
					}
					else if (col.DataType == typeof (bool)) {
						col.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Equals;
						col.FilterOperatorLocation = FilterOperatorLocation.Hidden;
						col.FilterOperandStyle = FilterOperandStyle.ComboBox;
					}
					else {
						col.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
					}
				}

				lblDatensaetze_refresh ();
			}
			catch (PsqlException ex) {
				help.SplashScreenClose ();
				help.log.Show_MessageBox_PSQLException (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
			}
			catch (Exception ex) {
				help.SplashScreenClose ();
				help.log.Show_MessageBox_Exception (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
			}
		}

		private void lblDatensaetze_refresh ()
		{
			lblDatensaetze.Text = "Anzahl Datensätze: " + ultraGrid1.Rows.FilteredInRowCount.ToString ();
		}

		#endregion

		#region Ini-Parameter

		// Spezialogramm Parameter
		public static bool bModulIncert;

		#endregion

		private void incertDateiEinlesenToolStripMenuItem_Click (object sender, EventArgs e)
		{
			help.log.Show_MessageBox (enumTabellen.kagssql, "Erforderliches Format: \nGutschein-Codes alphanumerisch, " +
									  "ein Code pro Zeile, keine weiteren Spalten", MessageBoxButtons.OK);

			openFileDialog1.InitialDirectory = help.WorkingDirectory;
			openFileDialog1.Title = " Gutscheine Incert";
			openFileDialog1.FileName = string.Empty;
			openFileDialog1.ShowDialog ();
			string sPath = openFileDialog1.FileName;

			if (string.IsNullOrEmpty (sPath))
				return;

			if (!File.Exists (sPath)) {
				help.log.Show_MessageBox (enumTabellen.kagssql, "Datei nicht gefunden", MessageBoxButtons.OK);
				return;
			}

			try {
				StreamReader sr = new StreamReader (sPath, Encoding.GetEncoding (1252));
				string zeile;
				int iLines = 0, iLinesAdded = 0, iLinesAlpha = 0;
				bool bNotAlpha;
				string strMessage;

				while ((zeile = sr.ReadLine ()) != null) {
					zeile = zeile.ToUpper ();
					if (zeile.Length == 0)
						continue;
					iLines++;
					bNotAlpha = false;

					foreach (Char c in zeile) {
						if (!Char.IsLetter (c) && !Char.IsNumber (c)) {
							iLinesAlpha++;
							bNotAlpha = true;
							break;
						}
					}
					if (bNotAlpha)
						continue;

					help.BtrvRec [clsKahelp.Table.kagssql] ["gsnr"] = zeile;
					help.BtrvRec [clsKahelp.Table.kagssql] ["gssort"] = 1;
					help.BtrvRec [clsKahelp.Table.kagssql] ["gstype"] = 2;
					help.BtrvRec [clsKahelp.Table.kagssql] ["gsdatumgueltigbis"] = 991231;

					if (help.BtrvRec [clsKahelp.Table.kagssql].Write (BtLib.Operation.Insert) == 0)
						iLinesAdded++;
				}
				sr.Close ();

				ultraGrid1_refresh ();

				strMessage = iLinesAdded + " von " + iLines + " Datensätzen eingefügt";
				if (iLinesAlpha > 0)
					strMessage += ". " + Environment.NewLine + iLinesAlpha + (iLinesAlpha == 1 ? " Datensatz" : " Datensätze") + " nicht alphanumerisch.";
				help.log.Show_MessageBox (enumTabellen.kagssql, strMessage, MessageBoxButtons.OK);

			}
			catch (BtLib.Exception ex) {
				help.log.Show_MessageBox_BtrieveException (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
			}
			catch (Exception ex) {
				help.log.Show_MessageBox_Exception (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
			}
		}

		private void btnNeu_Click (object sender, EventArgs e)
		{
			if (frmKAGSSQLneu == null)
				frmKAGSSQLneu = new formKAGSSQLneu (this);

			frmKAGSSQLneu.form_show ();

			if (!string.IsNullOrEmpty (frmKAGSSQLneu.sNr)) {
				// Daten in Tabelle laden
				ultraGrid1_refresh ();
				// Zeile neu einstellen
				foreach (UltraGridRow row in ultraGrid1.Rows) {
					if (row.Cells ["Nr"].Value.ToString () == frmKAGSSQLneu.sNr) {
						row.Activate ();
						break;
					}
				}
			}
		}

		private void btnBearbeiten_Click (object sender, EventArgs e)
		{
			if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0) {
				help.log.Show_MessageBox (enumTabellen.kagssql, "Bitte Zeile auswählen", MessageBoxButtons.OK);
			}
			else {
				if (frmKAGSSQLneu == null)
					frmKAGSSQLneu = new formKAGSSQLneu (this);

				frmKAGSSQLneu.form_show (ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString (),
					Convert.ToInt32 (ultraGrid1.ActiveRow.Cells["Sort"].Value),
					Convert.ToInt32 (ultraGrid1.ActiveRow.Cells["gstype"].Value),
					Convert.ToInt32(ultraGrid1.ActiveRow.Cells["gssatzart"].Value),
					ultraGrid1.ActiveRow.Cells["Status"].Value.ToString () == "Frei" ? false : true,
					Convert.ToDateTime (ultraGrid1.ActiveRow.Cells["GültigBis"].Value),
					Convert.ToBoolean (ultraGrid1.ActiveRow.Cells["Teilbar"].Value),
					Convert.ToBoolean (ultraGrid1.ActiveRow.Cells["Gesperrt"].Value),
					ultraGrid1.ActiveRow.Cells["Vorname"].Value.ToString (),
					ultraGrid1.ActiveRow.Cells["Nachname"].Value.ToString (),
					ultraGrid1.ActiveRow.Cells["Bemerkung"].Value.ToString (),
					ultraGrid1.ActiveRow.Cells["Datum"].Value,
					Convert.ToDateTime (ultraGrid1.ActiveRow.Cells["Zeit"].Value),
					Convert.ToDouble (ultraGrid1.ActiveRow.Cells["Wert"].Value),
					Convert.ToDouble (ultraGrid1.ActiveRow.Cells["Restwert"].Value));

				if (!string.IsNullOrEmpty (frmKAGSSQLneu.sNr)) {
					// Daten in Tabelle laden
					ultraGrid1_refresh ();
					// Zeile neu einstellen
					foreach (UltraGridRow row in ultraGrid1.Rows) {
						if (row.Cells ["Nr"].Value.ToString () == frmKAGSSQLneu.sNr) {
							row.Activate ();
							break;
							}
					}
				}
			}
		}

		private void btnKopieren_Click (object sender, EventArgs e)
		{
			if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0) {
				help.log.Show_MessageBox (enumTabellen.kags, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
			}
			else {
					formKAGSSQLkopieren formKAGSSQLkopieren = new formKAGSSQLkopieren(this,
						ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString(), Convert.ToInt32(ultraGrid1.ActiveRow.Cells["gssatzart"].Value) == 5);
					formKAGSSQLkopieren.ShowDialog();
					if (formKAGSSQLkopieren.bRefresh)
						ultraGrid1_refresh ();
			}
		}

		private void btnLoeschen_Click (object sender, EventArgs e)
		{
			if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0) {
				help.log.Show_MessageBox (enumTabellen.kagssql, "Bitte Zeile auswählen", MessageBoxButtons.OK);
			} else {
				help.BtrvRec [clsKahelp.Table.kagssql] ["gsnr"] = ultraGrid1.ActiveRow.Cells["Nr"].Value;
				help.BtrvRec [clsKahelp.Table.kagssql] ["gssort"] = ultraGrid1.ActiveRow.Cells["Sort"].Value;
				if (help.BtrvRec [clsKahelp.Table.kagssql].Read (BtLib.Operation.GetEqual) != 0) {
					help.log.Show_MessageBox (enumTabellen.kagssql,
						"Datensatz existiert nicht mehr", MessageBoxButtons.OK);
					ultraGrid1_refresh ();
				}
				else {
					// 06.11.17 jetzt auch solche löschen wo 2 Datensätze: gssatzart = 5 ind den Stammdaten
					if (Convert.ToInt32(ultraGrid1.ActiveRow.Cells["gssatzart"].Value) != 5 &&
						help.BtrvStringToDouble(help.BtrvRec [clsKahelp.Table.kagssql] ["gsrestwert"].ToString()) != 0) {
							help.log.Show_MessageBox (enumTabellen.kagssql,
								"Löschen nur möglich bei Restwert 0", MessageBoxButtons.OK);
					}
					else {
						if (help.kalock.Check_lock_exists (ultraGrid1.ActiveRow.Cells ["Nr"].Value.ToString (),
							clsKalock.enumTabellen.PSZ, clsKalock.enumShowMessage.Show)) {
							return;
						}

						if (help.log.Show_MessageBox (enumTabellen.kagssql,
							"Gutschein " + ultraGrid1.ActiveRow.Cells["Nr"].Value + " wirklich löschen?", MessageBoxButtons.YesNo) == DialogResult.No)
							return;

						cmd.CommandText = "DELETE " + help.DB_NameEX_GS + "kagssql " +
							"WHERE gsnr = ?";
						cmd.Parameters.Clear ();
						cmd.Parameters.Add (new PsqlParameter ("gsnr", ultraGrid1.ActiveRow.Cells ["Nr"].Value));
						cmd.ExecuteNonQuery ();

						ultraGrid1_refresh ();
					}
				}
			}
		}

		private void btnHistory_Click (object sender, EventArgs e)
		{
			if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0) {
				help.log.Show_MessageBox (enumTabellen.kagssql, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
			}
			else {
				try {
					lblAusgabe.Text = "Lese Daten...";
					Application.DoEvents ();

					tblAusgabe = new DataTable ("kagssql");

					sSQL = "SELECT CASE gstype WHEN 2 THEN 'Incert' WHEN 3 THEN 'Intern' ELSE '' END AS Typ, " +
						"CASE gsart WHEN 1 THEN 'LeistungsGS fix' WHEN 2 THEN 'WertGS' WHEN 3 THEN 'LeistungsGS flex' " +
						"WHEN 4 THEN 'Coupon GS' WHEN 5 THEN 'Coupon GS monetär' WHEN 6 THEN 'Wertkarte' ELSE '' END AS Art, " +
						"CASE gsstatus WHEN 0 THEN 'Frei' WHEN 1 THEN 'Offen' WHEN 2 THEN 'TeilEingelöst' " +
						"WHEN 3 THEN 'Eingelöst' WHEN 4 THEN 'Storniert' ELSE '' END AS Status, " +
						"CASE gssatzart WHEN 0 THEN 'Angelegt' WHEN 1 THEN 'Aufwertung' WHEN 2 THEN 'Rückzahlung' " +
						"WHEN 3 THEN 'Einlösung' WHEN 4 THEN 'Rg.Korrektur' WHEN 5 THEN 'Aufwertung in Stammdaten' ELSE '' END AS Aktion, " +
						"RTRIM(gsnachname) AS Nachname, RTRIM(gsvorname) AS Vorname, " +
						"RTRIM(gsbemerkung) AS Bemerkung, " +
						"gsdatum, gsuhrz, gsrenr AS RgNr, " +
						"gsbd AS Bediener, gsbd2 AS Bediener2, " +
						"gsdatumgueltigbis, " +
						"gswert AS Wert, gswertaenderung AS WertÄnderung, gsrestwert AS Restwert, " +
						"CAST(gsteilbar AS BIT) AS Teilbar " +
						"FROM " + help.DB_NameEX_GS + "kagssql WHERE gsnr = ?" + 
						" ORDER BY gssort";

					cmd.Parameters.Clear ();
					cmd.Parameters.Add (new PsqlParameter ("gsnr", ultraGrid1.ActiveRow.Cells["Nr"].Value));
					cmd.CommandText = sSQL;
					_da.SelectCommand = cmd;
					_da.Fill (tblAusgabe);
					if (tblAusgabe.Rows.Count == 0) {
						help.log.Show_MessageBox (enumTabellen.kagssql, "Keine Daten für diesen Gutschein", MessageBoxButtons.OK);
						return;
					}

					tblAusgabe.Columns.Add ("Datum", typeof (DateTime));
					tblAusgabe.Columns.Add ("Zeit", typeof (DateTime));
					tblAusgabe.Columns.Add ("GültigBis", typeof (DateTime));

					foreach (DataRow dt in tblAusgabe.Rows) {
						if (Convert.ToInt32 (dt ["gsdatum"]) == 0)
							dt ["Datum"] = DBNull.Value;
						else
							dt ["Datum"] = help.DatumParsen (dt ["gsdatum"].ToString ());
						if (Convert.ToInt32 (dt ["gsuhrz"]) == 0)
							dt ["Zeit"] = DBNull.Value;
						else
							dt ["Zeit"] = help.UhrzeitParsen (dt ["gsuhrz"].ToString ());
						if (Convert.ToInt32 (dt ["gsdatumgueltigbis"]) == 0)
							dt ["GültigBis"] = DBNull.Value;
						else
							dt ["GültigBis"] = help.DatumParsen (dt ["gsdatumgueltigbis"].ToString ());
					}
					tblAusgabe.Columns.Remove ("gsdatum");
					tblAusgabe.Columns.Remove ("gsuhrz");
					tblAusgabe.Columns.Remove ("gsdatumgueltigbis");

					// wiederholende Bemerkung mit Blank überschreiben
					for (int i = 1; i < tblAusgabe.Rows.Count; i++) {
						if (tblAusgabe.Rows [i] ["Bemerkung"].ToString () == tblAusgabe.Rows [0] ["Bemerkung"].ToString ())
							tblAusgabe.Rows [i] ["Bemerkung"] = string.Empty;
					}

					// Report erstllen
					rpt = new StiReport ();
					string sFilePath = sReportPath + (bAusgabe_A4 ? "DA4_GutscheineHistory.drabelio" : "DBO_GutscheineHistory.drabelio");
                    if (!File.Exists (sFilePath)) {
						help.log.Show_MessageBox (enumTabellen.kagssql, "Datei nicht vorhanden: " + sFilePath, MessageBoxButtons.OK);
						return;
					}

					lblAusgabe.Text = "Bericht wird erstellt...";
					Application.DoEvents ();

					tblStatischeFelder = new DataTable ("StatischeFelder");
					tblStatischeFelder.Columns.Add ("GutscheinNr", typeof (string));
					tblStatischeFelder.Columns.Add ("Anzahl_Datensätze", typeof (string));
					tblStatischeFelder.Columns.Add ("Lizenzname", typeof (string));
					tblStatischeFelder.Rows.Add (ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString (), "Anzahl Datensätze: " + tblAusgabe.Rows.Count, sFaName);

                    rpt.Load (sFilePath);
					rpt.RegData (tblAusgabe);
					rpt.RegData (tblStatischeFelder);

					rpt.Render (false);

					if (rbAusgabeBildschirm.Checked) {
						try {
							// LADE die Lokalisierung bevor es aufgerufen wird 28.8.12
							StiConfig.LoadLocalization ("Localization\\de.xml");
						}
						catch { }
						// Report im Bildschirm anzeigen
						rpt.Show ();
					}
					else {
						if (bAusgabe_A4) {
							rpt.Print ();
						}
						else {
							rpt.PrinterSettings.ShowDialog = false;
							rpt.Print ();
						}
					}
				}
				catch (PsqlException ex) {
					help.log.Show_MessageBox_PSQLException (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
				}
				catch (Exception ex) {
					help.log.Show_MessageBox_Exception (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
				}
				finally {
					Ausgabe_Status_Reset ();
				}
			}
		}

		private void btnAusgabe_Click (object sender, EventArgs e)
		{
			if (ulvAusgabe.SelectedItems == null) {
				ulvAusgabe.Focus ();
				return;
			}

			string sFilePath = sReportPath;

			if (ulvAusgabe.ActiveItem.Index == 1) {
				// Excel
				try {
					saveFileDialog1.Title = "Excel-Export";
					saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
					saveFileDialog1.FileName = "Lager";
					saveFileDialog1.DefaultExt = "xls";
					saveFileDialog1.AddExtension = true;
					saveFileDialog1.Filter = "Excel Arbeitsmappe 97-2003 (*.xls)|*.xls";
					DialogResult dlgResult = saveFileDialog1.ShowDialog ();
					if (dlgResult == DialogResult.OK) {
						sFilePath = saveFileDialog1.FileName;
					}
					else {
						return;
					}
					ultraGridExcelExporter1.Export (ultraGrid1, sFilePath);

					result = help.log.Show_MessageBox (enumTabellen.kagssql, "Export OK: " + sFilePath + "\nDatei öffnen?", MessageBoxButtons.YesNo);
						if (result == DialogResult.Yes) {
							try {
								Process p = new Process ();
								p.StartInfo.FileName = System.IO.Path.Combine (System.IO.Path.GetDirectoryName (System.Windows.Forms.Application.ExecutablePath), sFilePath);
								p.Start ();
							} 
							catch (Exception ex) {
								help.log.Show_MessageBox_Exception (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
							}				
						}
				}
				catch (Exception ex) {
					help.log.Show_MessageBox_Exception (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
				}
				return;
			}

			if (ulvAusgabe.ActiveItem.Index == 2) {
				// PDF
				try {
					saveFileDialog1.Title = "PDF-Export";
					saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
					saveFileDialog1.FileName = "Lager";
					saveFileDialog1.DefaultExt = "pdf";
					saveFileDialog1.AddExtension = true;
					saveFileDialog1.Filter = "PDF (*pdf)|*.pdf";
					DialogResult dlgResult = saveFileDialog1.ShowDialog ();
					if (dlgResult == DialogResult.OK) {
						sFilePath = saveFileDialog1.FileName;
					}
					else {
						return;
					}
					ultraGridDocumentExporter1.Export (ultraGrid1, sFilePath, Infragistics.Win.UltraWinGrid.DocumentExport.GridExportFileFormat.PDF);

					result = help.log.Show_MessageBox (enumTabellen.kagssql, "Export OK: " + sFilePath + "\nDatei öffnen?", MessageBoxButtons.YesNo);
						if (result == DialogResult.Yes) {
							try {
								Process p = new Process ();
								p.StartInfo.FileName = System.IO.Path.Combine (System.IO.Path.GetDirectoryName (System.Windows.Forms.Application.ExecutablePath), sFilePath);
								p.Start ();
							} 
							catch (Exception ex) {
								help.log.Show_MessageBox_Exception (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
							}
						}
				} 
				catch (Exception ex) {
					help.log.Show_MessageBox_Exception(enumTabellen.kagssql, ex, MessageBoxButtons.OK);
				}
				return;
			}

			rpt = new StiReport ();
			tblAusgabe = new DataTable ("kagssql");
			tblStatischeFelder = new DataTable ("StatischeFelder");

			int n = 0;
			int iRowCount = (int)ultraGrid1.Rows.FilteredInRowCount;
			int iProzent = 0;
			int iProzentAnzeigen = 10;

			string sFortschritt = "Lese Daten... ";

			lblAusgabe.Text = sFortschritt;
			ultraProgressBar1.Visible = true;

			if (ulvAusgabe.ActiveItem.Index == 0) {
				if (bAusgabe_A4)
					sFilePath += "DA4_Gutscheine.drabelio";
				else
					sFilePath += "DBO_Gutscheine.drabelio";

				if (!File.Exists (sFilePath)) {
					help.log.Show_MessageBox (enumTabellen.kagssql, "Datei nicht vorhanden: " + sFilePath, MessageBoxButtons.OK);
					Ausgabe_Status_Reset ();
					return;
				}

				rpt.Load (sFilePath);

				for (int j = 0; j < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; j++) {
					tblAusgabe.Columns.Add (ultraGrid1.DisplayLayout.Bands[0].Columns[j].Key, ultraGrid1.DisplayLayout.Bands[0].Columns[j].DataType);
				}

				for (int k = 0; k < ultraGrid1.Rows.Count; k++) {
					if (ultraGrid1.Rows[k].HiddenResolved)
						continue;

					object[] row = new object[ultraGrid1.DisplayLayout.Bands[0].Columns.Count];

					for (int l = 0; l < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; l++) {
						row[l] = ultraGrid1.Rows[k].Cells[l].Value;
					}

					tblAusgabe.Rows.Add (row);
					n++;

					// Fortschrittsanzeige in ProgressBar
					iProzent = Convert.ToInt32 ((double)n / (double)iRowCount * 100);
					if (iProzent >= iProzentAnzeigen) {
						lblAusgabe.Text = sFortschritt + iProzent.ToString () + "%";
						ultraProgressBar1.Value = iProzent;
						iProzentAnzeigen += 10;
						Application.DoEvents ();
					}
				}
			}

			tblStatischeFelder.Columns.Add ("Anzahl_Datensätze", typeof (string));
			tblStatischeFelder.Columns.Add ("Sortierung", typeof (string));
			tblStatischeFelder.Columns.Add ("Filter", typeof (string));
			tblStatischeFelder.Columns.Add ("Lizenzname", typeof (string));

			string sFilter2 = string.Empty;
			for (int j = 0; j < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; j++) {
				try {
					// Alle gesetzten Filterkriterien an der Spalte zusammnenfügen
					string sFilter = string.Empty;
					string sCon = string.Empty;
					foreach (FilterCondition filter in ultraGrid1.DisplayLayout.Bands[0].ColumnFilters[j].FilterConditions) {
						string sTempFilter = filter.ToString ();

						// [name] = entfernen
						sTempFilter = sTempFilter.Remove (sTempFilter.IndexOf ('['), 1);
						sTempFilter = sTempFilter.Remove (sTempFilter.IndexOf (']'), 1);

						// ' am Anfang und Ende entfernen
						sTempFilter = sTempFilter.Remove (sTempFilter.IndexOf ('\''), 1);
						sTempFilter = sTempFilter.Remove (sTempFilter.LastIndexOf ('\''), 1);

						// bei bool: True False ersetzen
						if (ultraGrid1.DisplayLayout.Bands[0].Columns[j].DataType == typeof (bool)) {
							sTempFilter = sTempFilter.Replace ("True", "Wahr");
							sTempFilter = sTempFilter.Replace ("False", "Falsch");
						}

						// filter operator and/or ersetzen
						if (ultraGrid1.Rows.ColumnFilters [j].LogicalOperator == FilterLogicalOperator.And) {
							sCon = " UND ";
						}
						else {
							sCon = " ODER ";
						}

						sFilter = sFilter + sTempFilter + sCon;
					}
					// letzte Filter-and/or entfernen
					sFilter = sFilter.Remove (sFilter.LastIndexOf (sCon));

					sFilter2 = sFilter2 + sFilter + "\n";
				}
				catch {
				}
			}

			tblStatischeFelder.Rows.Add (lblDatensaetze.Text, sSortedBy, sFilter2, sFaName);

			lblAusgabe.Text = "Bericht wird erstellt...";
			Application.DoEvents ();

			try {
				if (!bAusgabe_A4)
					help.ReportSeiteneinzug (rpt);

				rpt.RegData (tblAusgabe);
				rpt.RegData (tblStatischeFelder);

				rpt.Render (false);
			} catch (Exception ex) {
					help.log.Show_MessageBox_Exception (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
			}


			if (rbAusgabeBildschirm.Checked) {
				try {
					// LADE die Lokalisierung bevor es aufgerufen wird 28.8.12
					StiConfig.LoadLocalization ("Localization\\de.xml");
				}
				catch { }
				// Report im Bildschirm anzeigen
				rpt.Show ();
			}
			else {
				if (bAusgabe_A4) {
					rpt.Print ();
				}
				else {
					rpt.PrinterSettings.ShowDialog = false;
					rpt.Print ();
				}
			}
			Ausgabe_Status_Reset ();
		}

        private void Ausgabe_Status_Reset()
        {
            lblAusgabe.Text = string.Empty;
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Visible = false;
        }

        private void formKAGSSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 27.01.15 bool nach zurück Warenwirtschaft
            if (help.Warenwirtschaft_Necta)
                help.Write_Lager_txt();

            // clean up
            try
            {
                ultraGrid1.Rows.ColumnFilters.ClearAllFilters();
                tbl.Clear();
                if (_da != null)
                    _da.Dispose();
                if (tbl != null)
                    tbl.Dispose();
                if (cmd != null)
                    cmd.Dispose();
            }
            catch { }
        }

        private void btnSchliessen_Click (object sender, EventArgs e)
		{
			this.Close ();
		}
	}
}
