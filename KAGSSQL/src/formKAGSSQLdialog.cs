using System;
using System.Drawing;
using System.Windows.Forms;

namespace KAGSSQL
{
	/// <summary>
	/// The frame of the voucher dialogs (new or edit, copy): a fixed dialog centred on the list,
	/// its confirming button and Abbrechen beside it at the bottom; Abbrechen closes the dialog.
	/// </summary>
	public class formKAGSSQLdialog : Form
	{
		protected Button btnAbbrechen;

		/// <summary>
		/// Called at the end of the dialog's InitializeComponent, after its fields are added.
		/// </summary>
		protected void Rahmen_anlegen (Button btnBestaetigen, string Name, string Titel, Size Groesse)
		{
			this.btnAbbrechen = new Button ();
			btnBestaetigen.Size = new Size (110, 40);
			//
			// btnAbbrechen
			//
			this.btnAbbrechen.Location = new Point (btnBestaetigen.Left + 116, btnBestaetigen.Top);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new Size (110, 40);
			this.btnAbbrechen.TabIndex = btnBestaetigen.TabIndex + 1;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.Click += new EventHandler (this.btnAbbrechen_Click);
			//
			// the dialog
			//
			this.ClientSize = Groesse;
			this.Controls.Add (btnBestaetigen);
			this.Controls.Add (this.btnAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = Name;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = Titel;
		}

		private void btnAbbrechen_Click (object sender, EventArgs e)
		{
			this.Close ();
		}
	}
}
