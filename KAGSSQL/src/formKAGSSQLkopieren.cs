/*
 * Copies an existing voucher to a new number. It reads the old voucher's records one sort number
 * at a time through a shared Btrieve record buffer and inserts the chosen ones again under the new
 * key. The constructor takes the old number and whether the master-data charge (gssatzart 5) goes
 * along. btnOK_Click does the whole copy and sets bRefresh for the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAGSSQL
{
	/// <summary>
	/// Copies a voucher to a new number: its record "Angelegt", and where the voucher is only
	/// charged in the master data (gssatzart 5) that charge too, with the full value as rest.
	/// Bookings are not copied.
	/// </summary>
	public class formKAGSSQLkopieren : formKAGSSQLdialog
	{
		/// <summary>
		/// Key of the source voucher; a new number equal to it is refused.
		/// </summary>
		private string sNrAlt;
		private bool bSatzart5;

		/// <summary>
		/// Read by the caller after the dialog closes.
		/// </summary>
		public bool bRefresh = false;

		private Label lblNrAlt;
		private XTextBox.XTextBox xtbNrNeu;
		private Button btnOK;

		public formKAGSSQLkopieren (formKAGSSQL form, string nr, bool satzart5)
		{
			sNrAlt = nr;
			bSatzart5 = satzart5;

			InitializeComponent ();
			xtbNrNeu.MaxLength = formKAGSSQL.iGS_Code_MaxLength;
			lblNrAlt.Text = "Gutschein '" + sNrAlt + "' kopieren auf:";
		}

		private void btnOK_Click (object sender, EventArgs e)
		{
			string sNrNeu = xtbNrNeu.Text.Trim ().ToUpper ();
			if (sNrNeu == string.Empty || sNrNeu == sNrAlt) {
				xtbNrNeu.Focus ();
				return;
			}

			// This is the table's shared record buffer. Every Read replaces its fields, so each
			// pass below must set gsnr and gssort again before reading.
			BtLib.Record rec = formKAGSSQL.help.BtrvRec [clsKahelp.Table.kagssql];
			try {
				rec ["gsnr"] = sNrNeu;
				rec ["gssort"] = 1;
				// Status 0 means the new number already has a record with sort 1, so the copy is
				// refused.
				if (rec.Read (BtLib.Operation.GetEqual) == 0) {
					formKAGSSQL.help.log.Show_MessageBox (enumTabellen.kags, "Gutschein " + sNrNeu + " existiert bereits!", MessageBoxButtons.OK);
					xtbNrNeu.Focus ();
					return;
				}

				// Runs until the first sort number without a record. Example with bSatzart5 true:
				// sorts 1 (created), 2 (satzart 5) and 3 (other) give new records 1 and 2. Sort 3
				// is skipped, and the failed read of sort 4 ends the loop.
				for (int sort = 1; ; sort++) {
					rec ["gsnr"] = sNrAlt;
					rec ["gssort"] = sort;
					if (rec.Read (BtLib.Operation.GetEqual) != 0)
						break;
					if (sort > 1 && !(bSatzart5 && Convert.ToInt32 (rec ["gssatzart"]) == 5))
						continue;

					// Only key, date, time and rest are changed; every other field, including
					// gssort, is kept from the source record.
					rec ["gsnr"] = sNrNeu;
					rec ["gsdatum"] = Convert.ToInt32 (DateTime.Now.ToString ("yyMMdd"));
					// HHmm is stored as a number, so 09:05 becomes 905.
					rec ["gsuhrz"] = Convert.ToInt32 (DateTime.Now.ToString ("HHmm"));
					rec ["gsrestwert"] = rec ["gswert"];
					rec.Write (BtLib.Operation.Insert);
				}
			}
			catch (BtLib.Exception ex) {
				formKAGSSQL.help.log.Show_MessageBox_BtrieveException (enumTabellen.kags, ex, MessageBoxButtons.OK);
			}

			// Also reached after a Btrieve error was shown, so the caller reloads either way.
			bRefresh = true;
			this.Close ();
		}

		private void InitializeComponent ()
		{
			this.lblNrAlt = new Label ();
			this.xtbNrNeu = new XTextBox.XTextBox ();
			this.btnOK = new Button ();
			this.SuspendLayout ();
			//
			// lblNrAlt
			//
			this.lblNrAlt.Location = new Point (12, 15);
			this.lblNrAlt.Name = "lblNrAlt";
			this.lblNrAlt.Size = new Size (330, 20);
			this.lblNrAlt.TabIndex = 0;
			//
			// xtbNrNeu
			//
			this.xtbNrNeu.CharacterCasing = CharacterCasing.Upper;
			this.xtbNrNeu.ErlaubteSonderzeichen = new System.Collections.Generic.List<char> ();
			this.xtbNrNeu.InsertMode = XTextBox.XTextBox.enumInsertMode.Alphanumeric;
			this.xtbNrNeu.Location = new Point (12, 40);
			this.xtbNrNeu.Name = "xtbNrNeu";
			this.xtbNrNeu.Size = new Size (200, 22);
			this.xtbNrNeu.TabIndex = 1;
			//
			// btnOK
			//
			this.btnOK.Location = new Point (116, 76);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler (this.btnOK_Click);
			//
			// formKAGSSQLkopieren
			//
			this.AcceptButton = this.btnOK;
			this.Controls.Add (this.lblNrAlt);
			this.Controls.Add (this.xtbNrNeu);
			Rahmen_anlegen (this.btnOK, "formKAGSSQLkopieren", "Gutschein kopieren", new Size (354, 128));
			this.ResumeLayout (false);
		}
	}
}
