/*
 * A single dialog creates a voucher or edits a voucher's master data, with two form_show overloads
 * that fill the same state fields before ShowDialog. btnSpeichern_Click writes through the main
 * form's shared PsqlCommand. A new voucher gets an INSERT of its sort-1 record; an edit gets an
 * UPDATE of the master fields on every record of the number. After that, a changed value of an
 * unused voucher either overwrites the shown satzart-5 record or is appended as a new satzart-5
 * record. The edit overload holds a lock on the number until the dialog closes. The saved number
 * is left in sNr.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using kalock;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAGSSQL
{
	/// <summary>
	/// New voucher or edit of a voucher's master data. A new voucher is written as its record
	/// "Angelegt" (gssort 1); a value typed in here follows as "Aufwertung in Stammdaten"
	/// (gssatzart 5). Once a voucher is used its value stays. sNr holds the saved number,
	/// empty when the dialog was left without saving.
	/// </summary>
	public class formKAGSSQLneu : formKAGSSQLdialog
	{
		/// <summary>
		/// Source of the shared command and of iGueltigAnzTage.
		/// </summary>
		private formKAGSSQL _form;
		/// <summary>
		/// This command is shared with the main form. Every statement below sets CommandText and
		/// clears Parameters first. The ? markers take the parameters in the order they are added,
		/// so the Add calls must follow the column order in the text.
		/// </summary>
		private PsqlCommand cmd;

		public string sNr = string.Empty;

		private bool bNeu;
		/// <summary>
		/// Sort number of the record the dialog was opened with (1 for a new voucher). It is the
		/// key for the in-place value update, and iSort + 1 becomes the sort of an appended charge.
		/// </summary>
		private int iSort;
		/// <summary>
		/// Satzart of that record. Only 5 lets the value be changed in place; any other value makes
		/// a save append a new satzart-5 record.
		/// </summary>
		private int iSatzart;
		/// <summary>
		/// When set, the value box is disabled and the save writes no value.
		/// </summary>
		private bool bUsed;
		/// <summary>
		/// Value at opening. A value record is written only when the typed value differs, so saving
		/// an unchanged value adds nothing.
		/// </summary>
		private double dWertAlt;

		private Label lblNr;
		private XTextBox.XTextBox xtbNr;
		private Label lblTyp;
		private ComboBox cbTyp;
		private Label lblGueltigBis;
		private DateTimePicker dtpGueltigBis;
		private CheckBox cbTeilbar;
		private CheckBox cbGesperrt;
		private Label lblVorname;
		private TextBox tbVorname;
		private Label lblNachname;
		private TextBox tbNachname;
		private Label lblBemerkung;
		private TextBox tbBemerkung;
		private Label lblWert;
		private XTextBox.XTextBox xtbWert;
		private Label lblRestwert;
		private Button btnSpeichern;

		public formKAGSSQLneu (formKAGSSQL form)
		{
			_form = form;
			cmd = _form.cmd;

			InitializeComponent ();
		}

		/// <summary>
		/// New voucher: valid for the configured number of days from today.
		/// </summary>
		public void form_show ()
		{
			// Both overloads fill the same fields, so every one of them is set again here.
			bNeu = true;
			sNr = string.Empty;
			iSort = 1;
			// Satzart 0 makes a typed value go into a new record. Example: entering 50 saves sort
			// 1 with value 0, then sort 2, satzart 5, status 1, value 50. Entering 0 saves sort 1
			// only.
			iSatzart = 0;
			bUsed = false;
			dWertAlt = 0;

			this.Text = "Gutschein - Neu";
			xtbNr.Enabled = true;
			xtbNr.Text = string.Empty;
			xtbNr.MaxLength = formKAGSSQL.iGS_Code_MaxLength;
			Typen_fuellen (0);
			dtpGueltigBis.Value = DateTime.Today.AddDays (_form.iGueltigAnzTage);
			cbTeilbar.Checked = false;
			cbGesperrt.Checked = false;
			tbVorname.Text = string.Empty;
			tbNachname.Text = string.Empty;
			tbBemerkung.Text = string.Empty;
			xtbWert.Enabled = true;
			xtbWert.Text = "0";
			xtbWert.FormateXTextBox ();
			lblRestwert.Text = string.Empty;

			ShowDialog ();
		}

		/// <summary>
		/// Edit the voucher shown in the list's row (its last record). The voucher stays locked
		/// while the dialog is open.
		/// </summary>
		public void form_show (string nr, int sort, int gstype, int satzart, bool used, DateTime gueltigBis, bool teilbar,
			bool gesperrt, string vorname, string nachname, string bemerkung, object datum, DateTime zeit, double wert, double restwert)
		{
			// Cleared before the lock attempt. If the lock is refused, the method returns without
			// showing the dialog and sNr stays empty.
			sNr = string.Empty;
			if (!formKAGSSQL.help.kalock.Try_insert_lock (nr, clsKalock.enumTabellen.PSZ, true))
				return;

			bNeu = false;
			iSort = sort;
			iSatzart = satzart;
			bUsed = used;
			dWertAlt = wert;

			this.Text = "Gutschein - Bearbeiten";
			// The number cannot be changed while editing because the UPDATEs are keyed on it.
			xtbNr.Enabled = false;
			xtbNr.Text = nr;
			Typen_fuellen (gstype);
			dtpGueltigBis.Value = gueltigBis;
			cbTeilbar.Checked = teilbar;
			cbGesperrt.Checked = gesperrt;
			tbVorname.Text = vorname;
			tbNachname.Text = nachname;
			tbBemerkung.Text = bemerkung;
			xtbWert.Enabled = !used;
			xtbWert.Text = wert.ToString ();
			xtbWert.FormateXTextBox ();
			// Shows the rest with grouping and two decimals, for example 1234.5 as 1,234.50 under
			// an English culture. The "angelegt" part is left out when datum is null or DBNull.
			lblRestwert.Text = "Restwert: " + restwert.ToString ("#,##0.00") +
				(datum == null || datum == DBNull.Value ? string.Empty : "   angelegt " + Convert.ToDateTime (datum).ToShortDateString () + " " + zeit.ToShortTimeString ());

			try {
				// ShowDialog blocks until the dialog closes, so the lock covers the whole edit.
				// The finally releases it even if the dialog throws.
				ShowDialog ();
			}
			finally {
				formKAGSSQL.help.kalock.Delete_lock (nr, clsKalock.enumTabellen.PSZ);
			}
		}

		/// <summary>
		/// Incert only where the module is licensed.
		/// </summary>
		private void Typen_fuellen (int gstype)
		{
			// Rebuilt on every opening. "Incert" is also added for a voucher that already has type
			// 2, so it keeps a valid selection where the module is not licensed.
			cbTyp.Items.Clear ();
			cbTyp.Items.Add ("Standard");
			cbTyp.Items.Add ("Intern");
			if (formKAGSSQL.bModulIncert || gstype == 2)
				cbTyp.Items.Add ("Incert");
			// Maps stored type to list index: 3 goes to 1, 2 goes to 2, and 0 or any other type
			// goes to 0. An unknown type is therefore saved back as 0.
			cbTyp.SelectedIndex = gstype == 3 ? 1 : gstype == 2 ? 2 : 0;
		}

		private int Typ ()
		{
			// The inverse of the mapping in Typen_fuellen: index 1 gives 3, index 2 gives 2, and
			// anything else gives 0.
			return cbTyp.SelectedIndex == 1 ? 3 : cbTyp.SelectedIndex == 2 ? 2 : 0;
		}

		private void btnSpeichern_Click (object sender, EventArgs e)
		{
			// Empty input just returns focus. In edit mode the disabled box still holds the
			// voucher's number, which keys the UPDATEs.
			string nr = xtbNr.Text.Trim ().ToUpper ();
			if (nr == string.Empty) {
				xtbNr.Focus ();
				return;
			}
			xtbNr.FormateXTextBox ();
			xtbWert.FormateXTextBox ();
			// The group separator is removed before conversion, which uses the current culture.
			// For example, with "." as sGroupSep and a German culture, "1.250,00" becomes 1250.
			double dWert = Convert.ToDouble (xtbWert.Text.Replace (formKAGSSQL.sGroupSep, string.Empty));
			// Date and time are taken once, so both records written by one save carry the same
			// yyMMdd and HHmm.
			string sHeute = DateTime.Now.ToString ("yyMMdd");
			string sJetzt = DateTime.Now.ToString ("HHmm");
			int iGueltigBis = Convert.ToInt32 (dtpGueltigBis.Value.ToString ("yyMMdd"));

			try {
				if (bNeu) {
					// Counts records of the number across all sort numbers; any hit refuses the
					// new number.
					cmd.CommandText = "SELECT COUNT(*) FROM " + formKAGSSQL.help.DB_NameEX_GS + "kagssql WHERE gsnr = ?";
					cmd.Parameters.Clear ();
					cmd.Parameters.Add ("gsnr", PsqlDbType.VarChar).Value = nr;
					if (Convert.ToInt32 (cmd.ExecuteScalar ()) > 0) {
						formKAGSSQL.help.log.Show_MessageBox (enumTabellen.kagssql, "Gutschein " + nr + " existiert bereits!", MessageBoxButtons.OK);
						xtbNr.Focus ();
						return;
					}
					// The created record has sort 1, satzart 0, status 0 and value 0. A value is
					// only ever added by the satzart-5 step below.
					Satz_einfuegen (nr, 1, 0, 0, 0, sHeute, sJetzt, iGueltigBis);
				}
				else {
					// No gssort in the WHERE clause, so the master fields change on every record
					// of the number and stay equal across them.
					cmd.CommandText = "UPDATE " + formKAGSSQL.help.DB_NameEX_GS + "kagssql SET gstype = ?, gsvorname = ?, gsnachname = ?, " +
						"gsbemerkung = ?, gsdatumgueltigbis = ?, gsteilbar = ?, gsgesperrt = ? WHERE gsnr = ?";
					cmd.Parameters.Clear ();
					cmd.Parameters.Add ("gstype", PsqlDbType.Integer).Value = Typ ();
					cmd.Parameters.Add ("gsvorname", PsqlDbType.VarChar).Value = tbVorname.Text;
					cmd.Parameters.Add ("gsnachname", PsqlDbType.VarChar).Value = tbNachname.Text;
					cmd.Parameters.Add ("gsbemerkung", PsqlDbType.VarChar).Value = tbBemerkung.Text;
					cmd.Parameters.Add ("gsdatumgueltigbis", PsqlDbType.Integer).Value = iGueltigBis;
					cmd.Parameters.Add ("gsteilbar", PsqlDbType.Integer).Value = cbTeilbar.Checked ? 1 : 0;
					cmd.Parameters.Add ("gsgesperrt", PsqlDbType.Integer).Value = cbGesperrt.Checked ? 1 : 0;
					cmd.Parameters.Add ("gsnr", PsqlDbType.VarChar).Value = nr;
					cmd.ExecuteNonQuery ();
				}

				// the value of an unused voucher is its charge in the master data
				if (!bUsed && dWert != dWertAlt) {
					if (iSatzart == 5) {
						// The rest is set to the full new value along with the value itself.
						cmd.CommandText = "UPDATE " + formKAGSSQL.help.DB_NameEX_GS + "kagssql SET gswert = ?, gsrestwert = ? WHERE gsnr = ? AND gssort = ?";
						cmd.Parameters.Clear ();
						cmd.Parameters.Add ("gswert", PsqlDbType.Decimal).Value = dWert;
						cmd.Parameters.Add ("gsrestwert", PsqlDbType.Decimal).Value = dWert;
						cmd.Parameters.Add ("gsnr", PsqlDbType.VarChar).Value = nr;
						cmd.Parameters.Add ("gssort", PsqlDbType.Integer).Value = iSort;
						cmd.ExecuteNonQuery ();
					}
					else
						Satz_einfuegen (nr, iSort + 1, 5, 1, dWert, sHeute, sJetzt, iGueltigBis);
				}
			}
			catch (PsqlException ex) {
				// Returns before sNr is set, so the dialog stays open and the caller sees no saved
				// number.
				formKAGSSQL.help.log.Show_MessageBox_PSQLException (enumTabellen.kagssql, ex, MessageBoxButtons.OK);
				return;
			}

			// Set only after every statement succeeded; the caller reads it after the dialog
			// closes.
			sNr = nr;
			this.Close ();
		}

		private void Satz_einfuegen (string nr, int sort, int satzart, int status, double wert, string datum, string uhrzeit, int gueltigBis)
		{
			// gsart is fixed at 0 in the text, and the filler column named by BtrvFiller gets an
			// empty string. The 16 ? markers match the 16 Add calls below in order, so a new
			// column needs the same position in both.
			cmd.CommandText = "INSERT INTO " + formKAGSSQL.help.DB_NameEX_GS + "kagssql (gsnr, gssort, gstype, gsart, gsstatus, gssatzart, " +
				"gsnachname, gsvorname, gsbemerkung, gsdatum, gsuhrz, gsdatumgueltigbis, gswert, gswertaenderung, gsrestwert, gsteilbar, gsgesperrt, " +
				formKAGSSQL.help.BtrvFiller [clsKahelp.Table.kagssql] + ") VALUES (?, ?, ?, 0, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, '')";
			cmd.Parameters.Clear ();
			cmd.Parameters.Add ("gsnr", PsqlDbType.VarChar).Value = nr;
			cmd.Parameters.Add ("gssort", PsqlDbType.Integer).Value = sort;
			// Read from the combo at write time, so the sort-1 record and the appended charge get
			// the same type.
			cmd.Parameters.Add ("gstype", PsqlDbType.Integer).Value = Typ ();
			cmd.Parameters.Add ("gsstatus", PsqlDbType.Integer).Value = status;
			cmd.Parameters.Add ("gssatzart", PsqlDbType.Integer).Value = satzart;
			cmd.Parameters.Add ("gsnachname", PsqlDbType.VarChar).Value = tbNachname.Text;
			cmd.Parameters.Add ("gsvorname", PsqlDbType.VarChar).Value = tbVorname.Text;
			cmd.Parameters.Add ("gsbemerkung", PsqlDbType.VarChar).Value = tbBemerkung.Text;
			// The yyMMdd string becomes an integer, so a leading zero in the year is dropped.
			cmd.Parameters.Add ("gsdatum", PsqlDbType.Integer).Value = Convert.ToInt32 (datum);
			cmd.Parameters.Add ("gsuhrz", PsqlDbType.Integer).Value = Convert.ToInt32 (uhrzeit);
			cmd.Parameters.Add ("gsdatumgueltigbis", PsqlDbType.Integer).Value = gueltigBis;
			cmd.Parameters.Add ("gswert", PsqlDbType.Decimal).Value = wert;
			// Value, change and rest are the same amount in a fresh record: 50 gives 50, 50, 50,
			// and the created record gives 0, 0, 0.
			cmd.Parameters.Add ("gswertaenderung", PsqlDbType.Decimal).Value = wert;
			cmd.Parameters.Add ("gsrestwert", PsqlDbType.Decimal).Value = wert;
			cmd.Parameters.Add ("gsteilbar", PsqlDbType.Integer).Value = cbTeilbar.Checked ? 1 : 0;
			cmd.Parameters.Add ("gsgesperrt", PsqlDbType.Integer).Value = cbGesperrt.Checked ? 1 : 0;
			cmd.ExecuteNonQuery ();
		}

		private void InitializeComponent ()
		{
			this.lblNr = new Label ();
			this.xtbNr = new XTextBox.XTextBox ();
			this.lblTyp = new Label ();
			this.cbTyp = new ComboBox ();
			this.lblGueltigBis = new Label ();
			this.dtpGueltigBis = new DateTimePicker ();
			this.cbTeilbar = new CheckBox ();
			this.cbGesperrt = new CheckBox ();
			this.lblVorname = new Label ();
			this.tbVorname = new TextBox ();
			this.lblNachname = new Label ();
			this.tbNachname = new TextBox ();
			this.lblBemerkung = new Label ();
			this.tbBemerkung = new TextBox ();
			this.lblWert = new Label ();
			this.xtbWert = new XTextBox.XTextBox ();
			this.lblRestwert = new Label ();
			this.btnSpeichern = new Button ();
			this.SuspendLayout ();
			//
			// lblNr
			//
			this.lblNr.Location = new Point (12, 15);
			this.lblNr.Name = "lblNr";
			this.lblNr.Size = new Size (130, 20);
			this.lblNr.TabIndex = 0;
			this.lblNr.Text = "Gutschein-Nr.:";
			//
			// xtbNr
			//
			this.xtbNr.CharacterCasing = CharacterCasing.Upper;
			this.xtbNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Alphanumeric;
			this.xtbNr.ErlaubteSonderzeichen = new System.Collections.Generic.List<char> ();
			this.xtbNr.Location = new Point (150, 12);
			this.xtbNr.Name = "xtbNr";
			this.xtbNr.Size = new Size (200, 22);
			this.xtbNr.TabIndex = 1;
			//
			// lblTyp
			//
			this.lblTyp.Location = new Point (12, 43);
			this.lblTyp.Name = "lblTyp";
			this.lblTyp.Size = new Size (130, 20);
			this.lblTyp.TabIndex = 2;
			this.lblTyp.Text = "Typ:";
			//
			// cbTyp
			//
			this.cbTyp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbTyp.Location = new Point (150, 40);
			this.cbTyp.Name = "cbTyp";
			this.cbTyp.Size = new Size (200, 22);
			this.cbTyp.TabIndex = 3;
			//
			// lblGueltigBis
			//
			this.lblGueltigBis.Location = new Point (12, 71);
			this.lblGueltigBis.Name = "lblGueltigBis";
			this.lblGueltigBis.Size = new Size (130, 20);
			this.lblGueltigBis.TabIndex = 4;
			this.lblGueltigBis.Text = "Gültig bis:";
			//
			// dtpGueltigBis
			//
			this.dtpGueltigBis.Format = DateTimePickerFormat.Short;
			this.dtpGueltigBis.Location = new Point (150, 68);
			this.dtpGueltigBis.Name = "dtpGueltigBis";
			this.dtpGueltigBis.Size = new Size (200, 22);
			this.dtpGueltigBis.TabIndex = 5;
			//
			// cbTeilbar
			//
			this.cbTeilbar.Location = new Point (150, 96);
			this.cbTeilbar.Name = "cbTeilbar";
			this.cbTeilbar.Size = new Size (100, 22);
			this.cbTeilbar.TabIndex = 6;
			this.cbTeilbar.Text = "Teilbar";
			//
			// cbGesperrt
			//
			this.cbGesperrt.Location = new Point (255, 96);
			this.cbGesperrt.Name = "cbGesperrt";
			this.cbGesperrt.Size = new Size (100, 22);
			this.cbGesperrt.TabIndex = 7;
			this.cbGesperrt.Text = "Gesperrt";
			//
			// lblVorname
			//
			this.lblVorname.Location = new Point (12, 127);
			this.lblVorname.Name = "lblVorname";
			this.lblVorname.Size = new Size (130, 20);
			this.lblVorname.TabIndex = 8;
			this.lblVorname.Text = "Vorname:";
			//
			// tbVorname
			//
			this.tbVorname.MaxLength = 30;
			this.tbVorname.Location = new Point (150, 124);
			this.tbVorname.Name = "tbVorname";
			this.tbVorname.Size = new Size (300, 22);
			this.tbVorname.TabIndex = 9;
			//
			// lblNachname
			//
			this.lblNachname.Location = new Point (12, 155);
			this.lblNachname.Name = "lblNachname";
			this.lblNachname.Size = new Size (130, 20);
			this.lblNachname.TabIndex = 10;
			this.lblNachname.Text = "Nachname:";
			//
			// tbNachname
			//
			this.tbNachname.MaxLength = 30;
			this.tbNachname.Location = new Point (150, 152);
			this.tbNachname.Name = "tbNachname";
			this.tbNachname.Size = new Size (300, 22);
			this.tbNachname.TabIndex = 11;
			//
			// lblBemerkung
			//
			this.lblBemerkung.Location = new Point (12, 183);
			this.lblBemerkung.Name = "lblBemerkung";
			this.lblBemerkung.Size = new Size (130, 20);
			this.lblBemerkung.TabIndex = 12;
			this.lblBemerkung.Text = "Bemerkung:";
			//
			// tbBemerkung
			//
			this.tbBemerkung.MaxLength = 60;
			this.tbBemerkung.Location = new Point (150, 180);
			this.tbBemerkung.Name = "tbBemerkung";
			this.tbBemerkung.Size = new Size (300, 22);
			this.tbBemerkung.TabIndex = 13;
			//
			// lblWert
			//
			this.lblWert.Location = new Point (12, 211);
			this.lblWert.Name = "lblWert";
			this.lblWert.Size = new Size (130, 20);
			this.lblWert.TabIndex = 14;
			this.lblWert.Text = "Wert:";
			//
			// xtbWert
			//
			this.xtbWert.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
			this.xtbWert.DigitsPredecimal = 6;
			this.xtbWert.DigitsDecimal = 2;
			this.xtbWert.ShowGroupSeparator = false;
			this.xtbWert.ErlaubteSonderzeichen = new System.Collections.Generic.List<char> ();
			this.xtbWert.Location = new Point (150, 208);
			this.xtbWert.Name = "xtbWert";
			this.xtbWert.Size = new Size (100, 22);
			this.xtbWert.TabIndex = 15;
			//
			// lblRestwert
			//
			this.lblRestwert.Location = new Point (12, 239);
			this.lblRestwert.Name = "lblRestwert";
			this.lblRestwert.Size = new Size (440, 20);
			this.lblRestwert.TabIndex = 16;
			//
			// btnSpeichern
			//
			this.btnSpeichern.Click += new EventHandler (this.btnSpeichern_Click);
			this.btnSpeichern.Location = new Point (226, 272);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.TabIndex = 17;
			this.btnSpeichern.Text = "Speichern";
			//
			// formKAGSSQLneu
			//
			this.Controls.Add (this.lblNr);
			this.Controls.Add (this.xtbNr);
			this.Controls.Add (this.lblTyp);
			this.Controls.Add (this.cbTyp);
			this.Controls.Add (this.lblGueltigBis);
			this.Controls.Add (this.dtpGueltigBis);
			this.Controls.Add (this.cbTeilbar);
			this.Controls.Add (this.cbGesperrt);
			this.Controls.Add (this.lblVorname);
			this.Controls.Add (this.tbVorname);
			this.Controls.Add (this.lblNachname);
			this.Controls.Add (this.tbNachname);
			this.Controls.Add (this.lblBemerkung);
			this.Controls.Add (this.tbBemerkung);
			this.Controls.Add (this.lblWert);
			this.Controls.Add (this.xtbWert);
			this.Controls.Add (this.lblRestwert);
			// The save button goes to Rahmen_anlegen instead of being added to Controls here.
			Rahmen_anlegen (this.btnSpeichern, "formKAGSSQLneu", "Gutschein", new Size (464, 324));
			this.ResumeLayout (false);
		}
	}
}
