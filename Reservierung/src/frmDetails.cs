/*
 * Dialog that edits one ReservationData record. A constructor supplies the record, SetValues
 * copies it into the controls, and on OK GetValues copies the controls back before the record is
 * checked and stored through ReservationHandler. In edit mode the record is only updated. For a
 * new record the dialog either inserts one record per table via InsertNeu or, after a hotel guest
 * was chosen, passes it to the handler's room-based insert.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Reservierung.Classes;

namespace Reservierung
{
    /// <summary>
    /// Reservierungsdialog: legt eine neue Reservierung an (auch für eine Gruppe, den gesamten Raum
    /// oder einen Hotelgast) oder ändert eine bestehende.
    /// </summary>
    public class frmDetails : Form
    {
        /// <summary>
        /// Record shown and saved by the dialog. In edit mode it is the caller's object, so
        /// GetValues changes that object directly.
        /// </summary>
        private ReservationData _rData;
        private ReservationHandler _rHandler;
        private clsReservationSettings _settings;
        private bool _useZimmer;
        /// <summary>
        /// True only for the constructor that builds a new record. It selects insert instead of
        /// update in btnOK_Click and allows the Hotelgast button.
        /// </summary>
        private bool _neu;
        /// <summary>
        /// Set only by btnHotelgast_Click. When it is not null for a new record, OK takes the
        /// hotel-guest path and skips InsertNeu.
        /// </summary>
        private clsZimmer _zimmer = null;

        private DateTimePicker dtpDatum, dtpVon, dtpBis;
        private TextBox txtKurz, txtAnrede, txtTitel, txtName, txtVorname, txtTelefon, txtEmail, txtNotiz, txtNotizService;
        private NumericUpDown numPersonen, numKinder, numKleinkinder;
        private CheckBox chkRaucher, chkGruppe, chkGesRaum, chkEmail;
        private ComboBox cboArt;
        private CheckedListBox clbTische;
        private Label lblTisch;
        private Button btnKartei, btnHotelgast, btnOK, btnCancel;

        #region Konstruktoren
        /// <summary>
        /// Edit mode. The controls must exist before SetValues fills them. The group table list is
        /// still filled, but it is then locked together with both checkboxes.
        /// </summary>
        public frmDetails(ReservationData rData, ReservationHandler rHandler, clsReservationSettings settings, bool useZimmer, frmMain owner)
        {
            _rData = rData;
            _rHandler = rHandler;
            _settings = settings;
            _useZimmer = useZimmer;
            _neu = false;
            InitializeComponent();
            SetValues();
            // Tische, Gruppe und gesamter Raum werden beim Bearbeiten nicht mehr geändert
            chkGruppe.Enabled = false;
            chkGesRaum.Enabled = false;
            clbTische.Enabled = false;
        }

        /// <summary>
        /// New mode. Both dates keep only the day of date, and the times combine that day with the
        /// hour and minute of from and to. For example, from 18:30 and to 21:00 give TimeFrom 18:30
        /// and TimeTo 21:00 on that day.
        /// </summary>
        public frmDetails(DateTime date, DateTime from, DateTime to, long table, long room, long pers, bool raucher, bool gruppe,
                          ReservationHandler rHandler, clsReservationSettings settings, bool useZimmer, frmMain owner)
        {
            _rHandler = rHandler;
            _settings = settings;
            _useZimmer = useZimmer;
            _neu = true;
            _rData = new ReservationData();
            _rData.Art = "R";
            _rData.Status = "A";
            _rData.DateFrom = date.Date;
            _rData.DateTo = date.Date;
            _rData.TimeFrom = new DateTime(date.Year, date.Month, date.Day, from.Hour, from.Minute, 0);
            _rData.TimeTo = new DateTime(date.Year, date.Month, date.Day, to.Hour, to.Minute, 0);
            _rData.Table = table;
            _rData.RoomNumber = room;
            _rData.PersonenAnzahl = pers;
            _rData.Raucher = raucher;
            _rData.Gruppe = gruppe;
            _rData.Hotelganr = string.Empty;
            InitializeComponent();
            SetValues();
        }

        /// <summary>
        /// Short form for callers without settings. Room and smoker flag come from the table when
        /// GetTable finds it; otherwise the room is 0 and the flag is false. Persons start at 1 and
        /// no owner is passed.
        /// </summary>
        public frmDetails(DateTime date, DateTime from, DateTime to, long table, bool gruppe, ReservationHandler rHandler, bool zimmer)
            : this(date, from, to, table, rHandler.GetTable(table) != null ? rHandler.GetTable(table).Roomnr : 0, 1,
                   rHandler.GetTable(table) != null && rHandler.GetTable(table).Raucher, gruppe,
                   rHandler, new clsReservationSettings(rHandler.PCon, 1), zimmer, null)
        {
        }
        #endregion

        private void SetValues()
        {
            dtpDatum.Value = _rData.DateFrom.Date;
            dtpVon.Value = _rData.TimeFrom;
            dtpBis.Value = _rData.TimeTo;
            lblTisch.Text = "Tisch " + _rData.Table.ToString() + "  Raum " + _rData.RoomNumber.ToString();
            txtAnrede.Text = _rData.Anrede;
            txtTitel.Text = _rData.Titel;
            txtName.Text = _rData.Name;
            txtVorname.Text = _rData.Vorname;
            txtTelefon.Text = _rData.Telefon;
            txtEmail.Text = _rData.Email;
            txtKurz.Text = _rData.GuestID;
            txtNotiz.Text = _rData.Notiz;
            txtNotizService.Text = _rData.Notizservice;
            // NumericUpDown throws for values outside its 0..999 range, so the stored counts are
            // clamped first: 1200 shows as 999 and -3 as 0.
            numPersonen.Value = Math.Max(0, Math.Min(_rData.PersonenAnzahl, 999));
            numKinder.Value = Math.Max(0, Math.Min(_rData.Kinder, 999));
            numKleinkinder.Value = Math.Max(0, Math.Min(_rData.Kleinkinder, 999));
            chkRaucher.Checked = _rData.Raucher;
            chkGruppe.Checked = _rData.Gruppe;
            chkGesRaum.Checked = _rData.GesRaum > 0;
            // Art "A" selects the second entry, Anfrage. Any other value selects Reservierung, and
            // GetValues maps the index back the same way.
            cboArt.SelectedIndex = _rData.Art == "A" ? 1 : 0;
            // A null settings object leaves the e-mail confirmation unchecked.
            chkEmail.Checked = _settings != null && _settings.MailSettings;
            btnHotelgast.Visible = _useZimmer && _neu;

            // Die übrigen Tische des Raumes für eine Gruppenreservierung
            foreach (ResTables t in _rHandler.GetExistingTables(_rData.RoomNumber, "A", 0, string.Empty))
            {
                // The reservation's own table is left out because InsertNeu always adds it first.
                // Listing it here would book it twice.
                if (t.Tablenr != _rData.Table)
                    clbTische.Items.Add(new TischEintrag(t));
            }
        }

        /// <summary>
        /// Both dates become the chosen day, and the times take only the hour and minute from the
        /// time pickers. Table, room and whole-room values are not read back from the form.
        /// </summary>
        private void GetValues()
        {
            _rData.DateFrom = dtpDatum.Value.Date;
            _rData.DateTo = dtpDatum.Value.Date;
            _rData.TimeFrom = new DateTime(_rData.DateFrom.Year, _rData.DateFrom.Month, _rData.DateFrom.Day, dtpVon.Value.Hour, dtpVon.Value.Minute, 0);
            _rData.TimeTo = new DateTime(_rData.DateFrom.Year, _rData.DateFrom.Month, _rData.DateFrom.Day, dtpBis.Value.Hour, dtpBis.Value.Minute, 0);
            _rData.Anrede = txtAnrede.Text;
            _rData.Titel = txtTitel.Text;
            _rData.Name = txtName.Text;
            _rData.Vorname = txtVorname.Text;
            _rData.Telefon = txtTelefon.Text;
            _rData.Email = txtEmail.Text;
            _rData.GuestID = txtKurz.Text;
            _rData.Notiz = txtNotiz.Text;
            _rData.Notizservice = txtNotizService.Text;
            _rData.PersonenAnzahl = (long)numPersonen.Value;
            _rData.Kinder = (long)numKinder.Value;
            _rData.Kleinkinder = (long)numKleinkinder.Value;
            _rData.Raucher = chkRaucher.Checked;
            _rData.Gruppe = chkGruppe.Checked;
            _rData.Art = cboArt.SelectedIndex == 1 ? "A" : "R";
        }

        /// <summary>
        /// Looks up the trimmed short code in the customer file. An empty GaKurz in the result
        /// counts as not found and changes nothing; a match overwrites the contact fields and the
        /// note.
        /// </summary>
        private void btnKartei_Click(object sender, EventArgs e)
        {
            // Übernahme der Gastdaten aus der Kundenkartei über das Kurzzeichen
            clsKundendaten k = _rHandler.GetKundenDaten(txtKurz.Text.Trim());
            if (string.IsNullOrEmpty(k.GaKurz))
            {
                MessageBox.Show("Kein Gast mit dem Kurzzeichen " + txtKurz.Text + " in der Kartei");
                return;
            }
            txtAnrede.Text = k.GaAnrede;
            txtTitel.Text = k.GaTitel;
            txtName.Text = k.GaNachname;
            txtVorname.Text = k.GaVorname;
            txtTelefon.Text = k.GaTelefon;
            txtEmail.Text = k.GaEmail;
            txtNotiz.Text = k.GaBemerkung;
        }

        private void btnHotelgast_Click(object sender, EventArgs e)
        {
            DboxZimmer dbox = new DboxZimmer(_rHandler);
            dbox.ShowDialog();
            // When no guest number comes back, any earlier choice stays in _zimmer.
            if (string.IsNullOrEmpty(dbox.Gastnummer)) return;
            // If GetZimmer finds nothing, _zimmer becomes null, and the next OK uses the normal
            // insert path.
            _zimmer = _rHandler.GetZimmer(dbox.Gastnummer);
            if (_zimmer != null)
                txtName.Text = "HOTELGAST " + _zimmer.Zimmernummer.ToString() + " " + _zimmer.Name;
        }

        /// <summary>
        /// A detected conflict or a failed insert returns early and keeps the dialog open. Any
        /// exception is shown as a message without closing the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                GetValues();
                if (!_neu)
                {
                    // In edit mode, a true result means another reservation overlaps this table
                    // and time, so nothing is updated.
                    if (_rData.CheckReservation(_rHandler, false))
                    {
                        MessageBox.Show("Es ist für diese Zeit und für diesen Tisch eine Reservierung vorhanden");
                        return;
                    }
                    _rHandler.UpdateReservation(_rData, true);
                }
                else if (_zimmer != null)
                {
                    // Hotelgast: Tisch dem Zimmer zuordnen und je Aufenthaltstag eine Reservierung
                    _rHandler.InsertZimmerTischnummer(_zimmer, _rData.Table);
                    // Hours and minutes are passed separately; only the time of day is taken from
                    // TimeFrom and TimeTo.
                    _rHandler.InsertAndCheckZimmerTischeForReservation(_zimmer, (int)_rData.Table, _rData,
                        _rData.TimeFrom.Hour, _rData.TimeTo.Hour, _rData.TimeFrom.Minute, _rData.TimeTo.Minute);
                }
                else if (!InsertNeu())
                    return;

                // The e-mail goes out only after a save path has completed, and only when an
                // address is present.
                if (chkEmail.Checked && !string.IsNullOrEmpty(_rData.Email))
                    clsHelpFunc.SendReservationEmail(_rData, _settings);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Speichern der Reservierung: " + ex.Message);
            }
        }

        /// <summary>
        /// Gruppe und gesamter Raum werden als ein Satz je Tisch mit gemeinsamer gesRaumID gespeichert.
        /// </summary>
        private bool InsertNeu()
        {
            // Collects the tables to book: either the whole room, or the dialog's table followed
            // by the checked group tables when Gruppe is ticked.
            List<ResTables> tische = new List<ResTables>();
            if (chkGesRaum.Checked)
                tische = _rHandler.GetExistingTables(_rData.RoomNumber, "A", 0, string.Empty);
            else
            {
                tische.Add(_rHandler.GetTable(_rData.Table));
                if (chkGruppe.Checked)
                    foreach (TischEintrag t in clbTische.CheckedItems) tische.Add(t.Tisch);
            }
            // Several tables share one new GesRaumID and a ResTische list; for example, tables 4,
            // 7 and 9 give "4;7;9". GesRaum gets the room number only for a whole-room booking,
            // and a single table sets none of these fields.
            if (tische.Count > 1)
            {
                _rData.GesRaumID = Guid.NewGuid().ToString();
                if (chkGesRaum.Checked) _rData.GesRaum = _rData.RoomNumber;
                string resTische = string.Empty;
                foreach (ResTables t in tische) resTische += t.Tablenr.ToString() + ";";
                _rData.ResTische = resTische.TrimEnd(';');
            }
            // Every table is checked before any insert, so a conflict on any one of them stores
            // nothing.
            foreach (ResTables t in tische)
            {
                if (_rData.CheckReservation(_rHandler, true, t.Tablenr))
                {
                    MessageBox.Show("Es ist für diese Zeit und für Tisch " + t.Tablenr.ToString() + " eine Reservierung vorhanden");
                    return false;
                }
            }
            foreach (ResTables t in tische)
            {
                // With several tables, each record is a copy of _rData carrying its own table and
                // room. A single table stores _rData itself.
                ReservationData r = tische.Count > 1 ? new ReservationData(_rData) : _rData;
                r.Table = t.Tablenr;
                r.RoomNumber = t.Roomnr;
                // If an insert fails, the records already inserted for earlier tables stay stored
                // and false is returned.
                if (!_rHandler.InsertReservation(r, false))
                {
                    MessageBox.Show("Die Reservierung für Tisch " + t.Tablenr.ToString() + " konnte nicht gespeichert werden");
                    return false;
                }
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Wraps a table for the checked list. ToString supplies WinListItem as the shown text,
        /// while InsertNeu reads the ResTables object back.
        /// </summary>
        private class TischEintrag
        {
            public ResTables Tisch;
            public TischEintrag(ResTables tisch) { Tisch = tisch; }
            public override string ToString() { return Tisch.WinListItem; }
        }

        #region InitializeComponent
        /// <summary>
        /// Builds the controls in code. The two-column panel fills row by row, with a 140-pixel
        /// caption column and the control in the remaining width. Because the fill panel is added
        /// before the button bar, the bar docks first and stays visible below the fields.
        /// </summary>
        private void InitializeComponent()
        {
            dtpDatum = new DateTimePicker { Format = DateTimePickerFormat.Short };
            dtpVon = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true };
            dtpBis = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true };
            txtKurz = new TextBox(); txtAnrede = new TextBox(); txtTitel = new TextBox(); txtName = new TextBox();
            txtVorname = new TextBox(); txtTelefon = new TextBox(); txtEmail = new TextBox();
            txtNotiz = new TextBox(); txtNotizService = new TextBox();
            numPersonen = new NumericUpDown { Maximum = 999 };
            numKinder = new NumericUpDown { Maximum = 999 };
            numKleinkinder = new NumericUpDown { Maximum = 999 };
            cboArt = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cboArt.Items.AddRange(new object[] { "Reservierung", "Anfrage" });
            chkRaucher = new CheckBox { Text = "Raucher" };
            chkGruppe = new CheckBox { Text = "Gruppe" };
            chkGesRaum = new CheckBox { Text = "Gesamter Raum" };
            chkEmail = new CheckBox { Text = "Bestätigung per E-Mail" };
            clbTische = new CheckedListBox { CheckOnClick = true };
            lblTisch = new Label();
            btnKartei = new Button { Text = "Kartei" };
            btnHotelgast = new Button { Text = "Hotelgast" };
            btnOK = new Button { Text = "OK" };
            btnCancel = new Button { Text = "Abbrechen" };

            TableLayoutPanel tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddZeile(tlp, "", lblTisch);
            AddZeile(tlp, "Datum", dtpDatum);
            AddZeile(tlp, "Von", dtpVon);
            AddZeile(tlp, "Bis", dtpBis);
            AddZeile(tlp, "Art", cboArt);
            AddZeile(tlp, "Kurzzeichen", txtKurz);
            AddZeile(tlp, "", btnKartei);
            AddZeile(tlp, "Anrede", txtAnrede);
            AddZeile(tlp, "Titel", txtTitel);
            AddZeile(tlp, "Name", txtName);
            AddZeile(tlp, "Vorname", txtVorname);
            AddZeile(tlp, "Telefon", txtTelefon);
            AddZeile(tlp, "E-Mail", txtEmail);
            AddZeile(tlp, "Personen", numPersonen);
            AddZeile(tlp, "Kinder", numKinder);
            AddZeile(tlp, "Kleinkinder", numKleinkinder);
            AddZeile(tlp, "Notiz", txtNotiz);
            AddZeile(tlp, "Notiz Service", txtNotizService);
            AddZeile(tlp, "", chkRaucher);
            AddZeile(tlp, "", chkGesRaum);
            AddZeile(tlp, "", chkGruppe);
            AddZeile(tlp, "Gruppentische", clbTische);
            AddZeile(tlp, "", chkEmail);
            AddZeile(tlp, "", btnHotelgast);
            FlowLayoutPanel flp = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            flp.Controls.Add(btnCancel);
            flp.Controls.Add(btnOK);

            btnKartei.Click += new EventHandler(btnKartei_Click);
            btnHotelgast.Click += new EventHandler(btnHotelgast_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            Controls.Add(tlp);
            Controls.Add(flp);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(460, 700);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.Manual;
            Name = "frmDetails";
            Text = "Reservierung";
        }

        /// <summary>
        /// Adds a caption label and then the control. With two columns, the label lands in the left
        /// cell and the filled control in the right.
        /// </summary>
        private static void AddZeile(TableLayoutPanel tlp, string text, Control control)
        {
            control.Dock = DockStyle.Fill;
            tlp.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill });
            tlp.Controls.Add(control);
        }
        #endregion
    }
}
