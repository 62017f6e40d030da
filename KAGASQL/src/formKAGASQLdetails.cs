/*
 * Detail dialog for one guest or customer record, working with the list form that opens it. The
 * constructor takes that form's shared PsqlCommand, column-name array and save picture box.
 * form_show fills the pick lists from lookup tables, then either prepares a new record or switches
 * to edit mode for the given short code, and shows the dialog modally. In new mode
 * SammeltischVergeben proposes the first free collective-table number by probing a Btrieve index.
 * Switching between records later releases or requests a record lock through kalock, keyed by the
 * short code held in sKurzbez.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BtLib;
using kahelp;
using kalog;
using kalock;
using Pervasive.Data.SqlClient;
using Infragistics.Win.Misc;
using XTextBox;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace KAGASQL
{
	public partial class formKAGASQLdetails : System.Windows.Forms.Form
	{
		# region Variablendefinition

		/// <summary>
		/// Text of the most recent lookup query; each query overwrites it before it is put on cmd.
		/// </summary>
		private string sSQL;
		/// <summary>
		/// Same command object as the parent form, so Parameters are cleared before every query to
		/// drop anything the parent left on it.
		/// </summary>
		PsqlCommand cmd;
		/// <summary>
		/// One reader field serves every query in turn; each reader is closed before the next
		/// ExecuteReader runs on the shared command.
		/// </summary>
		PsqlDataReader _dr;
		/// <summary>
		/// Short code of the record being edited, or empty in new mode; SetToStatusNeu passes it to
		/// Delete_lock before clearing it.
		/// </summary>
		private string sKurzbez = string.Empty;
		/// <summary>
		/// Status of the last Btrieve read; in SammeltischVergeben a non-zero value marks the
		/// probed number as free.
		/// </summary>
		private short retval;
		
		/// <summary>
		/// Parent list form; supplies cmd and the flags bOrdercardAktiv, bOrdercardModul and
		/// bAufrufAusBoniersystem, and is hidden once this dialog is shown.
		/// </summary>
		private formKAGASQL _form;
		/// <summary>
		/// Assigned from the static array on formKAGASQL, so both forms refer to the same array
		/// object.
		/// </summary>
		private string[,] sSpaltennamen;
		/// <summary>
		/// True after SetToStatusNeu, false after SetToStatusBearbeiten.
		/// </summary>
		private bool bNeuanlage = false;
		private int iULVcount = 0;
		/// <summary>
		/// Reset to 0 whenever the form enters new mode.
		/// </summary>
		private decimal decSammeltisch = 0;

		private bool bAlreadyFocused;

		private Infragistics.Win.Misc.UltraLabel ultraLabel38;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private XTextBox.XTextBox xtbKurzbez;
		private Infragistics.Win.Misc.UltraGroupBox uGroupBoxVerrechnungsdaten;
		private Infragistics.Win.Misc.UltraLabel ulblSaldoSammeltisch;
		private Infragistics.Win.Misc.UltraLabel ulblSaldoTisch;
		private Infragistics.Win.Misc.UltraLabel ulblBisherVerrechnet;
		private XTextBox.XTextBox xtbSammeltisch;
		private Infragistics.Win.Misc.UltraLabel ulblChipSaldo;
		private XTextBox.XTextBox xtbChipAb;
		private XTextBox.XTextBox xtbChipAuf;
		private TextBox tbChipNr;
		private XTextBox.XTextBox xtbKonto;
		private Infragistics.Win.Misc.UltraLabel ultraLabel35;
		private Infragistics.Win.Misc.UltraLabel ultraLabel34;
		private Infragistics.Win.Misc.UltraLabel ultraLabel33;
		private Infragistics.Win.Misc.UltraLabel ulblSaldoSammeltischText;
		private Infragistics.Win.Misc.UltraLabel ulblSaldoTischText;
		private Infragistics.Win.Misc.UltraLabel ultraLabel29;
		private Infragistics.Win.Misc.UltraLabel ultraLabel28;
		private Infragistics.Win.Misc.UltraLabel ulblSammeltisch;
		private Infragistics.Win.Misc.UltraLabel ultraLabel30;
		private Infragistics.Win.Misc.UltraGroupBox uGroupBoxRabatt;
		private UltraComboEditor uComboEditorWG1;
		private UltraComboEditor uComboEditorWG5;
		private UltraComboEditor uComboEditorWG4;
		private UltraComboEditor uComboEditorWG3;
		private UltraComboEditor uComboEditorWG2;
		private XTextBox.XTextBox xtbRab5;
		private XTextBox.XTextBox xtbRab4;
		private XTextBox.XTextBox xtbRab3;
		private XTextBox.XTextBox xtbRab2;
		private XTextBox.XTextBox xtbRab1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private XTextBox.XTextBox xtbRabStandard;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private XTextBox.XTextBox xtbRabBetrag;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private UltraComboEditor uComboEditorTitel;
		private TextBox tbOrt;
		private TextBox tbAdresse;
		private TextBox tbName2;
		private TextBox tbVorname;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraGroupBox uGroupBoxPreisebene;
		private XTextBox.XTextBox xtbMwStEbene;
		private XTextBox.XTextBox xtbPreisebene;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private UltraComboEditor uComboEditorAnrede;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private UltraComboEditor uComboEditorStaat;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private UltraCheckEditor ucbStammgast;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private UltraCheckEditor ucbGesperrt;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private TextBox tbNachname;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private TextBox tbKundenNr;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraGroupBox uGroupBoxMotive;
		private Infragistics.Win.UltraWinListView.UltraListView ulvMotive;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private TextBox tbTelefon;
		private TextBox tbBemerkung;
		private TextBox tbPostfach;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private XTextBox.XTextBox xtbPLZ;
		private TextBox tbFax;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAkontierung;
		private XTextBox.XTextBox xtbAkontoRahmen;
		private XTextBox.XTextBox xtbAkontoAb;
		private Infragistics.Win.Misc.UltraLabel ultraLabel36;
		private Infragistics.Win.Misc.UltraLabel ultraLabel37;
		private TextBox tbEmail;
		private TextBox tbUID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private UltraTextEditor ultraTextEditor1;
		private Infragistics.Win.Misc.UltraLabel lblGast;
		private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAusgabe;
		private RadioButton rbAusgabeDrucker;
		private RadioButton rbAusgabeBildschirm;
		private Button btnOrt;
		private Button btnOrdercard;
		private Button btnChipdetails;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtGebDatum;
		private Button btnVor;
		private Button btnZurueck;
		private Button btnNeu;
		private Button btnSpeichern;
		private Button btnSchliessen;
		private Button btnAusgabe;
		/// <summary>
		/// Taken from the static field on formKAGASQL and added to this form's Controls in
		/// form_show; WinForms moves a control to its new parent on Controls.Add.
		/// </summary>
		private PictureBox pictureBoxSave = null;
		private System.ComponentModel.IContainer components = null;

		# endregion Variablendefinition

		/// <summary>
		/// cmd is read from the parent before InitializeComponent; the pick lists are not filled
		/// here but on each form_show.
		/// </summary>
		public formKAGASQLdetails(formKAGASQL form)
		{
			_form = form;
			cmd = _form.cmd;

			InitializeComponent();

			sSpaltennamen = formKAGASQL.sSpaltennamen;
			pictureBoxSave = formKAGASQL.pictureBoxSave;

			// Tooltip instanziieren
			System.Windows.Forms.ToolTip tooltip = new System.Windows.Forms.ToolTip();

			// Tooltip zuweisen
			tooltip.SetToolTip(btnOrt, "Orts-Übersicht"); 
		}

		#region form_Events
		/// <summary>
		/// Formular laden.
		/// </summary>
		private void formKAGASQLdetails_Load(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Form anzeigen und füllen.
		/// </summary>
		/// <param name="Kurzbezeichnung"></param>
		/// <returns></returns>
		public DialogResult form_show(string Kurzbezeichnung)
		{
			// Label wording switches between account and table terms depending on bSB_Modus.
			ulblSammeltisch.Text			= formKAGASQL.bSB_Modus ? "Sammelkonto:" : "Sammeltisch:";
			ulblSaldoTischText.Text			= formKAGASQL.bSB_Modus ? "Saldo Konto:" : "Saldo Tisch:";
			ulblSaldoSammeltischText.Text	= formKAGASQL.bSB_Modus ? "Saldo Sammelkonto:" : "Saldo Sammeltisch:";

			// Runs before either branch, so the combo boxes already hold their entries when the
			// new or edit path sets their values, for example the default state in SetToStatusNeu.
			this.Auswahllisten_fuellen();

			// An empty short code means a new record; any other value opens that record for
			// editing.
			if (Kurzbezeichnung == string.Empty) // neuer Datensatz erfassen
			{
				// true marks the first call, so no lock is released and no fields are cleared; a
				// collective-table number is then proposed.
				SetToStatusNeu(true);
				SammeltischVergeben();
			}
			else // bestehenden Datensatz bearbeiten
			{
				// true skips the lock request in SetToStatusBearbeiten; Felder_fuellen then reads
				// the sKurzbez that method has just set.
				this.SetToStatusBearbeiten(Kurzbezeichnung, true);
				this.Felder_fuellen(sKurzbez);
			}

			// Order-card and chip buttons follow the parent's module flags; screen output is the
			// default choice.
			this.btnOrdercard.Enabled = _form.bOrdercardAktiv;
			this.btnChipdetails.Enabled = _form.bOrdercardModul;
			this.rbAusgabeBildschirm.Checked = true;

			// das UltraTabPageControl muss hier ausgewählt werden, sonst bleiben die Steuerelemente der weiteren UltraTabPageControl ausgegraut.
			ultraTabPageControl1.Tab.Selected = true;

			// pictureBoxSave dem Formular zuweisen
			this.Controls.Add(pictureBoxSave);

			// Blocks until the dialog closes and returns its DialogResult to the caller.
			return this.ShowDialog();
		}
		private void formKAGASQLdetails_Shown(object sender, System.EventArgs e)
		{
			// The size is saved before the border style changes and set back afterwards, so the
			// outer dimensions stay as they were.
			Size size = this.Size;
			// Borderless when the parent was called from the Boniersystem, otherwise resizable.
			this.FormBorderStyle = _form.bAufrufAusBoniersystem ? System.Windows.Forms.FormBorderStyle.None : System.Windows.Forms.FormBorderStyle.Sizable;
			this.Size = size;

			// The parent stays hidden while this dialog is visible.
			_form.Hide();
			xtbKurzbez.Focus();
		}
		#endregion form_Events

		#region Methoden
		/// <summary>
		/// Formular im Status Neuanlage
		/// </summary>
		/// <param name="ErsterAufruf"></param>
		private void SetToStatusNeu(bool ErsterAufruf)
		{
			// On a later call, such as leaving an edited record, the lock for the previous short
			// code is removed and the fields are emptied; this must run before sKurzbez is
			// cleared, because Delete_lock uses it.
			if (!ErsterAufruf)
			{
				// Satzsperre aufheben
				formKAGASQL.help.kalock.Delete_lock(sKurzbez, clsKalock.enumTabellen.gasqlke);

				/// Eingabefelder leeren
				this.Felder_leeren();
			}

			/// Bereite Statusvariablen und Label mit Fenstertitel setzen
			bNeuanlage = true;
			sKurzbez = string.Empty;
			decSammeltisch = 0;
			// Window title shows customer or guest wording per bSB_Modus, suffixed with the mode.
			this.Text = (formKAGASQL.bSB_Modus ? "Kundenkartei" : "Gästekartei") + " - Neu";

			/// Steuerelemente für den Neu Status verändern
			this.xtbKurzbez.Enabled = true;		// anzeigen

			// Navigation and output controls are hidden because a new record has no stored
			// neighbours to step to or print.
			btnNeu.Visible = false;
			btnZurueck.Visible = false;
			btnVor.Visible = false;
			btnAusgabe.Visible = false;
			uGroupBoxAusgabe.Visible = false;

			// Benutzerstandardvorgabe Landesangabe
			uComboEditorStaat.Value = formKAGASQL.help.Staat_Vorgabe;

			// Datenmasken vorbelegen
			udtGebDatum.Value = null;
			// The formatted text boxes are reformatted after the fields are reset so their masks
			// show again.
			XTextBox_alle_formatieren();

			this.xtbKurzbez.Focus();
		}
		private void SetToStatusBearbeiten(string Kurzbezeichnung, bool ErsterAufruf)
		{
			// Set first, so the lock request below and Felder_fuellen in form_show use the new
			// short code.
			sKurzbez = Kurzbezeichnung;

			// Only later calls request a lock here; the first call from form_show skips it.
			if (!ErsterAufruf)
				// Satzsperre mit Insert lock und Try
				formKAGASQL.help.kalock.Try_insert_lock(sKurzbez, clsKalock.enumTabellen.gasqlke, true);

			/// Bereite Statusvariablen und Label mit Fenstertitel setzen
			bNeuanlage = false;
			this.Text = (formKAGASQL.bSB_Modus ? "Kundenkartei" : "Gästekartei") + " - Bearbeiten";

			/// Steuerelemente für den Bearbeiten Status verändern.
			this.xtbKurzbez.Enabled = false;	// sperren

			// Edit mode restores navigation and output controls, then Button_Vor_Zurueck_enabled
			// adjusts the step buttons.
			btnNeu.Visible = true;
			btnZurueck.Visible = true;
			btnVor.Visible = true;
			btnAusgabe.Visible = true;
			uGroupBoxAusgabe.Visible = true;

			this.Button_Vor_Zurueck_enabled();
		}

		/// <summary>
		/// Sammeltischlogik
		/// </summary>
		private void SammeltischVergeben()
		{
			// Probes the kagast table through index 1 with the key field gasqlke fixed at 10 and
			// gasqltinrka set to each candidate number; the first number whose read fails is
			// written to xtbSammeltisch.
			try
			{
				/// Alternativen Index 1 auf die zweite Schlüsselposition setzen
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagast].IndexNumber = 1;
				/// Filialnummer setzen
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagast]["gasqlke"] = 10;

				// Candidates run from SammeltischAb to 9998, skipping 900 to 999; e.g. starting at
				// 895 it tries 895 to 899 and then jumps to 1000. If 9998 is also taken, a message
				// is shown and the text box stays unchanged; if SammeltischAb exceeds 9998, the
				// loop never runs and nothing is reported.
				for (int i = formKAGASQL.help.SammeltischAb; i <= 9998; i++)
				{
					/// Reservierte Sammeltischnummern überspringen
					if ((i >= 900) && (i < 1000))
						continue;

					/// Gesuchte Sammeltischnummer berücksichtigen
					formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagast]["gasqltinrka"] = i;

					// Read uses the operation code shown with the current key values; the status
					// lands in retval.
					retval = formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagast].Read((BtLib.Operation)5);
					if (retval != 0)
					{
						// Neue Sammeltischnummer gefunden
						xtbSammeltisch.Text = i.ToString();
						// nochmal formatieren, damit auch der Rest formatiert wird. Vordefiniert sind "000", den Rest der Nullen "....".
						xtbSammeltisch.FormateXTextBox();
						// Stops at the first free number, so lower numbers are always preferred.
						break;
					}

					/// Bei Satzdublette und letztem Satz
					if (i == 9998)
						formKAGASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.gasqlke, "Keine weiteren Sammeltischnummern verfügbar!",
							MessageBoxButtons.OK);
				}
			}
			catch (BtLib.Exception bex)
			{
				// Btrieve and other errors are only reported; the finally block still resets the
				// index to 0 so later reads on kagast use the primary key again.
				formKAGASQL.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.gasqlke, bex, MessageBoxButtons.OK);
			}
			catch (System.Exception exc)
			{
				formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.gasqlke, exc, MessageBoxButtons.OK);
			}
			finally
			{
				/// Alternativen Index 0 auf die erste Schlüsselposition setzen
				formKAGASQL.help.BtrvRec[kahelp.clsKahelp.Table.kagast].IndexNumber = 0;
			}
		}
		
		/// <summary>
		/// Auswahllisten von unten in die Datenmaske einlesen.
		/// </summary>
		private void Auswahllisten_fuellen()
		{
			// Fills the salutation, title, state, motive and five goods-group lists. Each combo
			// except the state list gets a blank first entry, so SelectedIndex 0 means no choice.
			try
			{
				#region Anreden
				// DisplayText makes the combo show the "ID | text" string while Value stays the
				// ID.
				uComboEditorAnrede.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;

				// Blank entry with an empty value, selected at the end of this region.
				uComboEditorAnrede.Items.Add(string.Empty, string.Empty);
				
				// Table name is prefixed with DB_NameEX_GA; rows are sorted by briefkopf while the
				// stored value is the ID.
				sSQL = "SELECT RTRIM(anredeID), RTRIM(briefkopf) FROM " + formKAGASQL.help.DB_NameEX_GA + "kagasqlanreden ORDER BY briefkopf";
				cmd.CommandText = sSQL;
				cmd.Parameters.Clear();
				// The reader must be closed before the next query on the same command.
				_dr = cmd.ExecuteReader();
				while (_dr.Read())
				{
					// Value is the trimmed ID, display is ID and briefkopf joined by " | ", e.g.
					// ID "A1" with briefkopf "Herr" shows "A1 | Herr".
					uComboEditorAnrede.Items.Add(_dr.GetString(0), _dr.GetString(0) + " | " + _dr.GetString(1));
				}
				_dr.Close();
				uComboEditorAnrede.SelectedIndex = 0;
				#endregion Anreden

				#region Titel
				uComboEditorTitel.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;

				uComboEditorTitel.Items.Add(string.Empty, string.Empty);
				
				sSQL = "SELECT RTRIM(titelID), RTRIM(briefkopf) FROM " + formKAGASQL.help.DB_NameEX_GA + "kagasqltitel ORDER BY briefkopf";
				cmd.CommandText = sSQL;
				cmd.Parameters.Clear();
				_dr = cmd.ExecuteReader();
				while (_dr.Read())
				{
					uComboEditorTitel.Items.Add(_dr.GetString(0), _dr.GetString(0) + " | " + _dr.GetString(1));
				}
				_dr.Close();
				uComboEditorTitel.SelectedIndex = 0;
				#endregion Titel

				#region Staaten
				// States have no ORDER BY and no display text, so they appear in the order the
				// database returns them and the ID is the shown text.
				sSQL = "SELECT RTRIM(staatID) FROM " + formKAGASQL.help.DB_NameEX_GA + "kagasqlstaaten";
				cmd.CommandText = sSQL;
				cmd.Parameters.Clear();
				_dr = cmd.ExecuteReader();
				while (_dr.Read())
				{
					uComboEditorStaat.Items.Add(_dr.GetString(0));
				}
				_dr.Close();
				#endregion Staaten

				#region Reisemotive
				// Motives go into the list view with motivID as the item key and the motiv text as
				// the value.
				sSQL = "SELECT RTRIM(motivID), RTRIM(motiv) FROM " + formKAGASQL.help.DB_NameEX_GA + "kagasqlmotive ORDER BY motiv";
				cmd.CommandText = sSQL;
				cmd.Parameters.Clear();
				_dr = cmd.ExecuteReader();
				while (_dr.Read())
				{
					ulvMotive.Items.Add(_dr.GetString(0), _dr.GetValue(1));
				}
				_dr.Close();
				#endregion Reisemotive

				#region Warengruppen
				#region Zuweisung Anzeigestil
				uComboEditorWG1.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
				uComboEditorWG2.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
				uComboEditorWG3.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
				uComboEditorWG4.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
				uComboEditorWG5.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
				

				// Goods groups use the numeric value 0 for the blank entry, unlike the
				// empty-string value of the salutation and title lists.
				uComboEditorWG1.Items.Add(0, string.Empty);
				uComboEditorWG2.Items.Add(0, string.Empty);
				uComboEditorWG3.Items.Add(0, string.Empty);
				uComboEditorWG4.Items.Add(0, string.Empty);
				uComboEditorWG5.Items.Add(0, string.Empty);
				#endregion Zuweisung Anzeigestil

				// Own try block, so a failure reading goods groups is reported and the blank
				// entries are still selected below.
				try
				{
					// Goods groups come from the database prefixed by DB_NameEX_AR, not the guest
					// database.
					sSQL = "SELECT wgnr, RTRIM(wgbez) FROM " + formKAGASQL.help.DB_NameEX_AR + "kawgsql ORDER BY wgnr";
					cmd.CommandText = sSQL;
					cmd.Parameters.Clear();
					_dr = cmd.ExecuteReader();
					while (_dr.Read())
					{
						// Each row goes into all five goods-group combos, matching the five
						// discount fields xtbRab1 to xtbRab5.
						uComboEditorWG1.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " | " + _dr.GetValue(1));
						uComboEditorWG2.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " | " + _dr.GetValue(1));
						uComboEditorWG3.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " | " + _dr.GetValue(1));
						uComboEditorWG4.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " | " + _dr.GetValue(1));
						uComboEditorWG5.Items.Add(_dr.GetValue(0), _dr.GetValue(0) + " | " + _dr.GetValue(1));
					}
					_dr.Close();
				}
				catch (PsqlException psqlexc)
				{
					formKAGASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.gasqlke, psqlexc, MessageBoxButtons.OK);
				}
				catch (System.Exception exc)
				{
					formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.gasqlke, exc, MessageBoxButtons.OK);
				}

				uComboEditorWG1.SelectedIndex = 0;
				uComboEditorWG2.SelectedIndex = 0;
				uComboEditorWG3.SelectedIndex = 0;
				uComboEditorWG4.SelectedIndex = 0;
				uComboEditorWG5.SelectedIndex = 0;
				#endregion Warengruppen
			}
			catch (PsqlException psqlexc)
			{
				// An error in any earlier lookup skips the remaining lists; the form still opens
				// with whatever was loaded.
				formKAGASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.gasqlke, psqlexc, MessageBoxButtons.OK);
			}
			catch (System.Exception exc)
			{
				formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.gasqlke, exc, MessageBoxButtons.OK);
			}
		}
		#endregion Methoden
	}
}
