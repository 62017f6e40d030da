/*
 * Renames a short designation across the main table kagasql and its dependent tables kagamosql,
 * kagarasql and kagabemsql. It works through the caller's shared PsqlCommand and the Btrieve
 * records held by formKAGASQL.help. The OK handler first checks the input, that the old record
 * still exists, that it is not locked and that the new key is free. It then clears stray child
 * rows under the new key by SQL, copies the old-key records to the new key through Btrieve
 * inserts, and finally deletes the old-key rows by SQL. After the dialog closes, the caller reads
 * sKurzbezNeu and bRefresh to decide whether to reload its list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Pervasive.Data.SqlClient;
using BtLib;
using kalog;
using kalock;
using kahelp;

namespace KAGASQL
{
	public class formKAGASQLkurbezumbenennen : Form
	{
		private string sSQL;
		/// <summary>
		/// Borrowed from the parent form, so its connection, CommandText and Parameters are shared;
		/// every statement here clears Parameters before adding its own.
		/// </summary>
		private PsqlCommand cmd;
		private string sKurzbezAlt;
		/// <summary>
		/// Assigned from the trimmed text box at the start of every OK attempt, so it can hold a
		/// rejected value while bRefresh is still false.
		/// </summary>
		public string sKurzbezNeu;
		/// <summary>
		/// Set true both after a successful rename and when the old record has vanished, so the
		/// caller reloads in either case.
		/// </summary>
		public bool bRefresh;

		private TextBox tbKurbezNeu;
		private UltraLabel ulblKurzbezAlt;
		private Button btnOK;
		private IContainer components = null;

		public formKAGASQLkurbezumbenennen(formKAGASQL _form, string Kurzbez)
		{
			this.cmd = _form.cmd;
			this.sKurzbezAlt = Kurzbez;

			InitializeComponent();
			this.ulblKurzbezAlt.Text = "'" + this.sKurzbezAlt + "' umbenennen auf:";
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.sKurzbezNeu = this.tbKurbezNeu.Text.Trim();

			// Test ob Neuer Wert leer oder gleich dem alten
			if (this.sKurzbezNeu == string.Empty || this.sKurzbezNeu == this.sKurzbezAlt)
			{
				// Empty or unchanged input is rejected without a message: the box is cleared and
				// refocused, and nothing is written.
				this.tbKurbezNeu.Text = string.Empty;
				this.tbKurbezNeu.Focus();
				return;
			}

			// Test auf SQL-Satz
			formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGASQL]["gasqlkurz"] = this.sKurzbezAlt;
			// Reads by the old key into the shared Btrieve buffer; a nonzero status means the
			// record is gone, so the dialog closes and requests a refresh.
			if (formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGASQL].Read(Operation.Equal) != 0)
			{
				formKAGASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.GA, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);

				this.bRefresh = true;
				this.Close();

				return;
			}


			// Test auf Sperre
			if (formKAGASQL.help.kalock.Check_lock_exists(this.sKurzbezAlt, clsKalock.enumTabellen.GA, clsKalock.enumShowMessage.Yes) == true) { return; }



			// Test auf neuen KEy
			formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGASQL]["gasqlkurz"] = this.sKurzbezNeu;
			// Status 0 means a main record with the new key already exists, which the insert below
			// would collide with.
			if (formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGASQL].Read(Operation.Equal) == 0)
			{
				formKAGASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.GA, "Kurzbezeichnung existiert bereits!", MessageBoxButtons.OK);
				this.tbKurbezNeu.Text = string.Empty;
				this.tbKurbezNeu.Focus();
				return;
			}


			// SQL-Transaction außerhalb try le die im catch unnötig rollback machen müsste
			PsqlTransaction trans = null;

			try
			{
				// Transaction starten
				trans = this.cmd.Connection.BeginTransaction();


				// => Umbenennen für die Tabellen die nicht angelegte Strukturen oder Referenzen haben.

				// Umbenennen nicht vorhander SQl Strukturen
				// => kagamosql
				this.sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + @"kagamosql WHERE gamosqlkurz = ?";
				// Clears child rows already stored under the new key so the Btrieve inserts below
				// do not meet them; kagasql is left out because the check above proved no main
				// record uses the new key.
				this.cmd.CommandText = this.sSQL;
				this.cmd.Parameters.Clear();
				this.cmd.Parameters.Add("Kurzbez", PsqlDbType.Char).Value = this.sKurzbezNeu;
				this.cmd.ExecuteNonQuery();
				

				// => kagarasql
				this.sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + @"kagarasql WHERE garasqlkurz = ?";
				this.cmd.CommandText = this.sSQL;
				this.cmd.Parameters.Clear();
				this.cmd.Parameters.Add("Kurzbez", PsqlDbType.Char).Value = this.sKurzbezNeu;
				this.cmd.ExecuteNonQuery();

				// => kagabemsql
				this.sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + @"kagabemsql WHERE gabemsqlkurz = ?";
				this.cmd.CommandText = this.sSQL;
				this.cmd.Parameters.Clear();
				this.cmd.Parameters.Add("Kurzbez", PsqlDbType.Char).Value = this.sKurzbezNeu;
				this.cmd.ExecuteNonQuery();
 
				// Transaction beenden
				trans.Commit();


				// Umbenennen Strukturen die mit Key vorgehalten werden
				// Tabelle: kagasql
				//          kagamosql
				//          kagarasql
				//          kagabemsql

				// => kagasql = Hauptstruktur
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGASQL]["gasqlkurz"] = this.sKurzbezAlt;
				// Reloads the old main record because the previous read was for the new key and
				// failed; changing only the key field afterwards makes the insert a copy.
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGASQL].Read(Operation.Equal);

				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGASQL]["gasqlkurz"] = this.sKurzbezNeu;
				// Only the new copy gets gasqlexportmarketing = 1; the old record is left as is
				// until its SQL delete.
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGASQL]["gasqlexportmarketing"] = 1;
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGASQL].Write(Operation.Insert);


				// => kagamosql
				int iZeilennr = 0;
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGAMOSQL]["gamosqlkurz"] = this.sKurzbezAlt;
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGAMOSQL]["gamosqlzeilennr"] = iZeilennr;

				while (formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGAMOSQL].Read(Operation.GreaterOrEqual) == 0 && formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGAMOSQL]["gamosqlkurz"].ToString() == this.sKurzbezAlt)
				{
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGAMOSQL]["gamosqlkurz"] = this.sKurzbezNeu;
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGAMOSQL].Write(Operation.Insert);
					
					iZeilennr = iZeilennr + 1;
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGAMOSQL]["gamosqlkurz"] = this.sKurzbezAlt;
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGAMOSQL]["gamosqlzeilennr"] = iZeilennr;
				}

				// => kagarasql
				iZeilennr = 0;
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGARASQL]["garasqlkurz"] = this.sKurzbezAlt;
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGARASQL]["garasqlzeilennr"] = iZeilennr;
				
				// Same copy loop for kagarasql, with the line counter restarted at 0.
				while (formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGARASQL].Read(Operation.GreaterOrEqual) == 0 && formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGARASQL]["garasqlkurz"].ToString() == this.sKurzbezAlt)
				{
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGARASQL]["garasqlkurz"] = this.sKurzbezNeu;
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGARASQL].Write(Operation.Insert);
					
					iZeilennr = iZeilennr + 1;
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGARASQL]["garasqlkurz"] = this.sKurzbezAlt;
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGARASQL]["garasqlzeilennr"] = iZeilennr;
				}


				// => kagabemsql
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGABEMSQL]["gabemsqlkurz"] = this.sKurzbezAlt;
				// kagabemsql is read by key alone, so at most one record is copied, and a missing
				// one is not an error.
				if (formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGABEMSQL].Read(Operation.Equal) == 0)
				{
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGABEMSQL]["gabemsqlkurz"] = this.sKurzbezNeu;
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.tabKAGABEMSQL].Write(Operation.Insert);
				}

				
				// Aktualiserung SQL-DB
				trans = this.cmd.Connection.BeginTransaction();

				// => kagasql = Hauptstruktur
				this.sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + @"kagasql WHERE gasqlkurz = ?";
				this.cmd.CommandText = this.sSQL;
				this.cmd.Parameters.Clear();
				this.cmd.Parameters.Add("gasqlkurz", PsqlDbType.Char).Value = this.sKurzbezAlt;
				this.cmd.ExecuteNonQuery();
				
				// => kagamosql
				this.sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + @"kagamosql WHERE gamosqlkurz = ?";
				this.cmd.CommandText = this.sSQL;
				this.cmd.Parameters.Clear();
				this.cmd.Parameters.Add("gamosqlkurz", PsqlDbType.Char).Value = this.sKurzbezAlt;
				this.cmd.ExecuteNonQuery();
				
				// => kagarasql
				this.sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + @"kagarasql WHERE garasqlkurz = ?";
				this.cmd.CommandText = this.sSQL;
				this.cmd.Parameters.Clear();
				this.cmd.Parameters.Add("garasqlkurz", PsqlDbType.Char).Value = this.sKurzbezAlt;
				this.cmd.ExecuteNonQuery();
				
				// => kagabemsql
				this.sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + @"kagabemsql WHERE gabemsqlkurz = ?";
				this.cmd.CommandText = this.sSQL;
				this.cmd.Parameters.Clear();
				this.cmd.Parameters.Add("gabemsqlkurz", PsqlDbType.Char).Value = this.sKurzbezAlt;
				this.cmd.ExecuteNonQuery();

				// Transaction beenden
				trans.Commit();

				// Refresh auf Liste aktiv
				this.bRefresh = true;
				this.Close();
			}
			catch (PsqlException ex)
			{
				// Each catch reports through the log helper's variant for that exception type and
				// attempts a rollback, ignoring any failure of the rollback itself; the dialog
				// stays open.
				formKAGASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.GA, ex, MessageBoxButtons.OK);

				try
				{
					trans.Rollback();
				}
				catch { }
			}
			catch (BtLib.Exception ex)
			{
				formKAGASQL.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.GA, ex, MessageBoxButtons.OK);

				try
				{
					trans.Rollback();
				}
				catch { }
			}
			catch (System.Exception ex)
			{
				formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.GA, ex, MessageBoxButtons.OK);

				try
				{
					trans.Rollback();
				}
				catch { }
			}
		}

		private void tbKurbezNeu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Enter in the text box runs the same OK logic as the button.
				this.btnOK_Click(new Object(), new EventArgs());
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The text box upper-cases user input and limits it to 8 characters.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearanceLabel = new Infragistics.Win.Appearance();
			this.tbKurbezNeu = new TextBox();
			this.ulblKurzbezAlt = new UltraLabel();
			this.btnOK = new Button();
			this.SuspendLayout();

			// tbKurbezNeu
			this.tbKurbezNeu.CharacterCasing = CharacterCasing.Upper;
			this.tbKurbezNeu.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tbKurbezNeu.ForeColor = Color.FromArgb(53, 79, 112);
			this.tbKurbezNeu.Location = new Point(69, 41);
			this.tbKurbezNeu.MaxLength = 8;
			this.tbKurbezNeu.Name = "tbKurbezNeu";
			this.tbKurbezNeu.Size = new Size(188, 26);
			this.tbKurbezNeu.TabIndex = 1;
			this.tbKurbezNeu.KeyDown += new KeyEventHandler(this.tbKurbezNeu_KeyDown);

			// ulblKurzbezAlt
			appearanceLabel.ForeColor = Color.FromArgb(53, 79, 112);
			appearanceLabel.TextHAlignAsString = "Center";
			appearanceLabel.TextVAlignAsString = "Middle";
			this.ulblKurzbezAlt.Appearance = appearanceLabel;
			this.ulblKurzbezAlt.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ulblKurzbezAlt.Location = new Point(12, 12);
			this.ulblKurzbezAlt.Name = "ulblKurzbezAlt";
			this.ulblKurzbezAlt.Size = new Size(303, 23);
			this.ulblKurzbezAlt.TabIndex = 0;
			this.ulblKurzbezAlt.Text = "ultraLabel1";

			// btnOK
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new Point(103, 88);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(120, 53);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);

			// formKAGASQLkurbezumbenennen
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(231, 235, 239);
			this.ClientSize = new Size(327, 161);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.ulblKurzbezAlt);
			this.Controls.Add(this.tbKurbezNeu);
			this.ForeColor = Color.FromArgb(53, 79, 112);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formKAGASQLkurbezumbenennen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Kurzbezeichnung umbenennen";
			this.Load += new EventHandler(this.btnOK_Click);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
