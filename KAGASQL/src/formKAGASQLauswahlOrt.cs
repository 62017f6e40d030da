/*
 * Shows the towns of kagasqlorte in a grid and lets the user pick one for the calling guest-card
 * form. The constructor runs the query at once on the command and data adapter borrowed from
 * formKAGASQL, so it replaces that command's text and parameters. OK or a double click copies the
 * state, postal code and town of the active row into the public fields and sets bOrtAusgewaehlt.
 * If the user cancels, the flag stays false and the fields stay empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Pervasive.Data.SqlClient;
using kalog;

namespace KAGASQL
{
	/// <summary>
	/// Town picker of the guest card: the towns of kagasqlorte for the state, starting with the
	/// postal code and town typed so far. A double click or OK takes the row over.
	/// </summary>
	public class formKAGASQLauswahlOrt : Form
	{
		private string sSQL;
		private PsqlCommand cmd;
		private PsqlDataAdapter _da;
		private DataTable tbl;

		/// <summary>
		/// Read by the caller after the dialog closes.
		/// </summary>
		public bool bOrtAusgewaehlt = false;
		public string sStaat = string.Empty;
		public string sPLZ = string.Empty;
		public string sOrt = string.Empty;

		private UltraGrid ultraGrid1;
		private Button btnOK;
		private Button btnAbbrechen;
		private IContainer components = null;

		public formKAGASQLauswahlOrt(formKAGASQL _form, string Staat, string PLZ, string Ort)
		{
			this.cmd = _form.cmd;
			this._da = _form._da;
			this.tbl = new DataTable();

			InitializeComponent();

			// An empty Staat makes the first test true, so every state is listed. PLZ and Ort
			// match as prefixes: PLZ "80" with Ort "" gives plz LIKE '80%' and ort LIKE '%', which
			// returns all towns whose postal code starts with 80.
			this.sSQL = "SELECT RTRIM(staatID) AS Staat, RTRIM(plz) AS PLZ, RTRIM(ort) AS Ort FROM " + formKAGASQL.help.DB_NameEX_GA +
				"kagasqlorte WHERE (? = '' OR staatID = ?) AND plz LIKE ? AND ort LIKE ? ORDER BY plz, ort";
			try
			{
				this.cmd.CommandText = this.sSQL;
				this.cmd.Parameters.Clear();
				// The state is bound twice because the statement has two placeholders for it; the
				// parameters are added in the same order as the placeholders.
				this.cmd.Parameters.Add("Staat1", PsqlDbType.VarChar).Value = Staat;
				this.cmd.Parameters.Add("Staat2", PsqlDbType.VarChar).Value = Staat;
				this.cmd.Parameters.Add("PLZ", PsqlDbType.VarChar).Value = PLZ + "%";
				this.cmd.Parameters.Add("Ort", PsqlDbType.VarChar).Value = Ort + "%";
				this._da.SelectCommand = this.cmd;
				this._da.Fill(this.tbl);
				this.ultraGrid1.DataSource = this.tbl;
			}
			catch (PsqlException ex)
			{
				// On a database error the message is shown and the grid stays without data; other
				// exception types are not caught here.
				formKAGASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// With no active row, e.g. after an empty result, the dialog stays open and nothing is
			// taken over.
			if (this.ultraGrid1.ActiveRow == null || this.ultraGrid1.ActiveRow.Index < 0)
				return;

			this.sStaat = this.ultraGrid1.ActiveRow.Cells["Staat"].Value.ToString();
			this.sPLZ = this.ultraGrid1.ActiveRow.Cells["PLZ"].Value.ToString();
			this.sOrt = this.ultraGrid1.ActiveRow.Cells["Ort"].Value.ToString();
			// The flag is set only here, after all three fields hold the chosen row.
			this.bOrtAusgewaehlt = true;
			this.Close();
		}

		private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Runs the same path as OK, so a double click also closes the dialog.
			this.btnOK_Click(sender, e);
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ultraGrid1 = new UltraGrid();
			this.btnOK = new Button();
			this.btnAbbrechen = new Button();
			((ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.SuspendLayout();
			//
			// ultraGrid1
			//
			this.ultraGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ultraGrid1.Location = new Point(12, 12);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new Size(460, 380);
			this.ultraGrid1.TabIndex = 0;
			this.ultraGrid1.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
			//
			// btnOK
			//
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new Point(266, 402);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(100, 31);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			//
			// btnAbbrechen
			//
			this.btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnAbbrechen.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.btnAbbrechen.Location = new Point(372, 402);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new Size(100, 31);
			this.btnAbbrechen.TabIndex = 2;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
			//
			// formKAGASQLauswahlOrt
			//
			this.ClientSize = new Size(484, 445);
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbrechen);
			this.Name = "formKAGASQLauswahlOrt";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Orts-Übersicht";
			((ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
