/*
 * Lets the user tick storage locations 0 to 29 and run one of two passes over their article stock
 * records, chosen by the flag that form_show sets before the dialog opens. In save mode every
 * purchasable article gets a stocktaking snapshot for each chosen storage, stamped with the cash
 * date. In correction mode the recorded difference of each article is written to a correction
 * archive and then added to its stock. Both passes read and write through Btrieve record buffers
 * held on help, lock each article while working on it, and reuse the static PSQL command for
 * queries. When mobile inventory is on, save mode also writes pipe-separated text exports, which
 * MobileInventur_Sync can copy to a handheld device over RAPI.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using kalog;
using kalock;
using OpenNETCF.Desktop.Communication;
using System.Collections.Generic;
using System.Text;

namespace KAWEBASQL
{
    public partial class formKAWEBASQL : System.Windows.Forms.Form
    {
		/// <summary>
		/// Culture decimal separator, read once when the type is first used. Stored numbers use
		/// '.', so the code swaps it for this before Double.Parse and removes it again from
		/// fixed-point export fields.
		/// </summary>
		public static string sDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
        /// <summary>
        /// Static, so each new form replaces it for all users of the class; the constructor binds
        /// cmd to it.
        /// </summary>
        public static PsqlConnection _con;
        private string sSQL;
		/// <summary>
		/// Shared command, created again by each constructor; Get_Speicherdatum and the article
		/// export both use it, and FormClosing disposes it.
		/// </summary>
		public static PsqlCommand cmd;
        /// <summary>
        /// Reused reader; each use closes it before the shared command runs again.
        /// </summary>
        private PsqlDataReader _dr;
		private string sPRSTART;
        private string sDataPath;
        private string sReportPath;
        private bool bExit;
		/// <summary>
		/// Cash date, refreshed from help at setup and again at the start of every save click;
		/// written as yyMMdd into the records.
		/// </summary>
		private DateTime dtKassendatum;
        public string sMyWSNR;

        public kahelp.clsKahelp help;
        /// <summary>
        /// Mode flag: true saves stock for stocktaking, false applies differences. Only form_show
        /// sets it.
        /// </summary>
        private bool bBestAbsp;
        /// <summary>
        /// Taken from help at setup; when true, save mode records an actual stock of 0 instead of
        /// copying the current stock.
        /// </summary>
        private bool bInventurNullEintragen;
        /// <summary>
        /// True only in save mode with help.MobileInventurPPC set; it turns on file export, the
        /// sync prompt and the Extras menu.
        /// </summary>
        private bool bMobileInventur;

        /// <summary>
        /// Device connection, created on first use in ConnectDevice and then reused.
        /// </summary>
        private RAPI rapi;
		public Form _formParent;

        /// <summary>
        /// Stores its dependencies and works out the report path by cutting DataPath at its last
        /// "PSQL" (matched without case) and adding Reports\. For example, a DataPath of
        /// D:\Kasse\PSQL\Data\ gives D:\Kasse\Reports\. A DataPath without "PSQL" makes LastIndexOf
        /// return -1, and Remove then throws.
        /// </summary>
        public formKAWEBASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            _con = con;
			cmd = new PsqlCommand();
			cmd.Connection = _con;

			sDataPath = DataPath;
			sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL"))+"Reports\\";
			sPRSTART = PRSTART;
			help = kahelp;
            sMyWSNR = WSNR;
			_formParent = formParent;
			// Splash is placed over the parent before InitializeComponent, so it covers building
			// the controls; formKAWEBASQL_Shown closes it.
			help.SplashScreenShow(_formParent.Location, _formParent.Size);
			help.SetWindowStateLocationSize(true, _formParent, this);

            InitializeComponent();

            // Runs after InitializeComponent, because the menu strip exists only from then on.
            menuStrip1.BackColor = this.BackColor;

		}

        /// <summary>
        /// Runs inside ShowDialog, after form_show has set bBestAbsp, so the mobile flag here
        /// follows the chosen mode.
        /// </summary>
        private void formKAWEBASQL_Load(object sender, System.EventArgs e)
        {
			help.SplashScreenShow(this.Location, this.Size);

			if(bExit)
			{
				help.SplashScreenClose();
				Close();
			}
			// Mobile inventory is offered only when saving stock, never in correction mode.
			if(bBestAbsp)
				bMobileInventur = help.MobileInventurPPC;
			else
				bMobileInventur = false;

			extrasToolStripMenuItem.Enabled = bMobileInventur;
        }
		
		/// <summary>
		/// The parent is hidden only once this form is on screen, so no moment passes with neither
		/// window showing.
		/// </summary>
		private void formKAWEBASQL_Shown(object sender, System.EventArgs e)
		{
			_formParent.Hide();
			help.SplashScreenClose();
		}
		/// <summary>
		/// Entry point for callers. The mode must be set before Standardeinstellungen_laden and
		/// before ShowDialog fires Load, because both read it.
		/// </summary>
		public System.Windows.Forms.DialogResult form_show(bool BestandAbspeichern)
		{
			bBestAbsp = BestandAbspeichern;
			Standardeinstellungen_laden();
			return ShowDialog();
		}

		/// <summary>
		/// Switches title, hint text, date column headers and button caption by mode. It then
		/// labels and enables the storages, clears all ticks and the status, and reloads the cash
		/// date and the null setting.
		/// </summary>
		private void Standardeinstellungen_laden()
		{
			if(bBestAbsp)
			{
				this.Text = "Lagerkorrektur - Bestand abspeichern";
				ulblDiffKorrHinweis.Visible = false;
				ulblSpeicherdatum1.Visible = true;
				ulblSpeicherdatum2.Visible = true;
				btnSpeichern.Text = "mit aktuellem Kassendatum speichern";
			}
			else
			{
				this.Text = "Lagerkorrektur - Differenz korrigieren";
				ulblDiffKorrHinweis.Visible = true;
				ulblSpeicherdatum1.Visible = false;
				ulblSpeicherdatum2.Visible = false;
				btnSpeichern.Text = "Vorgang beginnen";
			}

			Lager_beschriften();
			// Every tick is cleared, so reopening the form never reuses an earlier selection.
			foreach(Control ctl in ultraGroupBox1.Controls)
			{
				if(ctl is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
				{
					((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ctl).Checked	= false;
				}
			}
			ulblStatus.Text = string.Empty;
			Refresh_Kassendatum();
			bInventurNullEintragen = help.BestandAbspeichernNullEintragen;
		}

		/// <summary>
		/// Reads the cash date from help and shows it as dd.MM.yyyy below the list.
		/// </summary>
		private void Refresh_Kassendatum()
		{
			dtKassendatum = help.KassendatumDateTime;
			ulblKassendatum.Text = "Kassendatum: "+dtKassendatum.ToString("dd.MM.yyyy");
		}

        /// <summary>
        /// The storage number comes from the checkbox name after its last '_', so "ucbLager_12"
        /// gives 12; the designer names must keep this form. The caption becomes "12 - name", or
        /// just "12" when help returns no name. The matching ulblDatum_ label shows the last save
        /// date in save mode and is hidden otherwise. In correction mode a storage with no save
        /// date (0) is disabled, since it has no snapshot to correct.
        /// </summary>
        private void Lager_beschriften()
		{
			int iSpeicherdatum = 0;
			foreach(Control ctl in ultraGroupBox1.Controls)
			{
				if(ctl is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
				{
					ctl.Text = help.Lager_Bezeichnung(Int32.Parse(ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1)));
					if(ctl.Text == string.Empty)
					ctl.Text = ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1);
					else
					ctl.Text = ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1)+" - "+ctl.Text;
					// Looking up by control name ties each checkbox to its date label through the
					// shared number suffix.
					ultraGroupBox1.Controls["ulblDatum_"+ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1)].Visible = bBestAbsp;
					iSpeicherdatum = Get_Speicherdatum(Int32.Parse(ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1)));
					// Everything is enabled first, so a storage disabled in an earlier correction
					// run is enabled again before its date is checked.
					ultraGroupBox1.Controls["ucbLager_"+ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1)].Enabled = true;
					ultraGroupBox1.Controls["ulblDatum_"+ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1)].Text = string.Empty;
					if(iSpeicherdatum > 0)
					{
						if(bBestAbsp)
						{
							ultraGroupBox1.Controls["ulblDatum_"+ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1)].Text = help.DatumParsen(iSpeicherdatum.ToString()).ToString("dd.MM.yyyy");
						}
					}
					else
					{
						if(!bBestAbsp)
						{
							ultraGroupBox1.Controls["ucbLager_"+ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1)].Enabled = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the newest arlaistdatum of the storage as stored, a yyMMdd number written by the
		/// save pass. ISNULL turns "no rows" into 0. On any exception the error is shown and 0 is
		/// returned, which in correction mode disables that storage.
		/// </summary>
		private int Get_Speicherdatum(int LagerNr)
		{
			int iResult = 0;

			try
			{
				// The storage number is an int, joined straight into the text after the database
				// prefix from help.
				sSQL = "SELECT ISNULL(MAX(arlaistdatum), 0) FROM " + help.DB_NameEX_AR + "kaarlasql WHERE arlalagernr = " + LagerNr;
				cmd.CommandText = sSQL;

				_dr = cmd.ExecuteReader();
				_dr.Read();
				iResult = _dr.GetInt32(0);
				_dr.Close();
			}
			catch (PsqlException ex)
			{
				this.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.T_KAWEBASQL, ex, System.Windows.Forms.MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				this.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.T_KAWEBASQL, ex, System.Windows.Forms.MessageBoxButtons.OK);
			}

			return iResult;
		}

		/// <summary>
		/// Gathers the ticked storage numbers and sorts them ascending, so storages are processed,
		/// and the lager file is listed, in number order. An empty selection only shows a message.
		/// Declining the confirmation leaves everything unchanged.
		/// </summary>
		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			Refresh_Kassendatum();
			List<int> arrLager = new List<int>();
			foreach(Control ctl in ultraGroupBox1.Controls)
			{
				if(ctl is Infragistics.Win.UltraWinEditors.UltraCheckEditor
					&& ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ctl).Checked)
				{
					arrLager.Add(Int32.Parse(ctl.Name.Substring(ctl.Name.LastIndexOf("_")+1)));
				}
			}
			if(arrLager.Count == 0)
			{
				this.help.log.Show_MessageBox(clsKalog.enumTabellen.T_KAWEBASQL, "Es muss mind. ein Lager ausgewählt werden", System.Windows.Forms.MessageBoxButtons.OK);
				return;
			}
			arrLager.Sort();
			DialogResult dlgres;
			dlgres = this.help.log.Show_MessageBox(clsKalog.enumTabellen.T_KAWEBASQL, "Vorgang beginnen?", System.Windows.Forms.MessageBoxButtons.YesNo);
			if(dlgres == System.Windows.Forms.DialogResult.No)
				return;
			
			try
			{
				//Alte MobileInventur-Dateien im C:\mfserver löschen
				if(bMobileInventur)
				{
					// Removes earlier MobileInventurArtikel*.txt exports from the mfserver folder,
					// matching the name without case, so a later sync copies only files written in
					// this run.
					string[] arrFileName = Directory.GetFiles(@"C:\mfserver".Replace('\\', Path.DirectorySeparatorChar));
					string sLCFileName;
					for(int x=0;x<arrFileName.Length;x++)
					{
						sLCFileName = arrFileName[x];
						if(sLCFileName.Substring(sLCFileName.LastIndexOf(Path.DirectorySeparatorChar)+1).ToLower().StartsWith("mobileinventurartikel")
							&& sLCFileName.ToLower().EndsWith(".txt"))
						{
							File.Delete(sLCFileName);
						}
					}
				}
				string sLagerKorrekturen = string.Empty;
				for(int x=0;x<arrLager.Count;x++)
				{
					// Each storage is handled completely, all of its articles, before the next one
					// starts.
					if(bBestAbsp)
					{
						// A storage that already has a save date needs a second confirmation,
						// because saving again overwrites the actual counts. On Cancel it is
						// unticked and removed from the list. x steps back so the entry that moved
						// into slot x is not skipped.
						if(this.ultraGroupBox1.Controls["ulblDatum_"+arrLager[x]].Text != string.Empty
							&& help.log.Show_MessageBox(clsKalog.enumTabellen.T_KAWEBASQL, "Lager "+arrLager[x]+" wurde am "+this.ultraGroupBox1.Controls["ulblDatum_"+arrLager[x]].Text+" abgespeichert. \nDurch neuerliches Abspeichern gehen alle Isteingaben verloren. \nTrotzdem speichern?", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
						{
							((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraGroupBox1.Controls["ucbLager_"+arrLager[x]]).Checked = false;
							arrLager.Remove(arrLager[x]);
							x--;
							continue;
						}
						// Walks the article file from key arnr 1 with GetGreaterOrEqual, then
						// GetNext, until the status is no longer NoError. Articles whose areinkauf
						// is 0 are skipped.
						this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arnr"] = 1;
						for(short i = this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL].Read(BtLib.Operation.GetGreaterOrEqual); i == BtLib.Status.NoError; i = this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL].Read(BtLib.Operation.GetNext))
						{
							if(Convert.ToInt32(this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["areinkauf"]) == 0) continue;
							while(!help.kalock.Try_insert_lock(this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arnr"].ToString(), clsKalock.enumTabellen.T_ARTIKEL, true, clsKalog.enumTabellen.T_KAWEBASQL));
							ulblStatus.Text = this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arnr"].ToString();
							// Lets the status label repaint during the long loop.
							Application.DoEvents();

							// Article number plus storage number form the key used for the exact
							// lookup of the article-storage record.
							this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"] = this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arnr"];
							this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlalagernr"] = arrLager[x];
							if (this.help.BtrvRec[clsKahelp.Table.T_KAARLA].Read(BtLib.Operation.GetEqual) == BtLib.Status.NoError)
							{
								// Existing record: current stock goes to arlabestaltinkle, and
								// actual and difference are set so that stock + difference =
								// actual. With the null setting, a stock of "12.5" is parsed as
								// 12.5, gives 0-12.5, and is stored as "-12.5" after ',' is
								// replaced by '.'. Without it, actual is 12.5 and the difference
								// 0.
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestaltinkle"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"];
								if(bInventurNullEintragen)this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaistinkle"] = 0;
								else this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaistinkle"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"];
								if(bInventurNullEintragen)this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arladiffinkle"] = (0-Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"].ToString().Replace(".", sDecSep))).ToString().Replace(",", ".");
								else this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arladiffinkle"] = 0;
								// This yyMMdd date is what Get_Speicherdatum later reads back
								// through MAX.
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaistdatum"] = dtKassendatum.ToString("yyMMdd");
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA].Write(BtLib.Operation.Update);
							}
							else //Artikel-Lager-Satz neu anlegen
							{
								// No record yet: the key fields set above are kept, and every
								// stock, minimum and target field starts at 0, with today's cash
								// date as the save date.
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlamindinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlasollinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlamindsoinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlasollsoinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlamindmoinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlasollmoinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaminddiinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlasolldiinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlamindmiinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlasollmiinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaminddoinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlasolldoinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlamindfrinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlasollfrinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlamindsainkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlasollsainkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaeinheitengebinde"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestaltinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaistinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaistdatum"] = dtKassendatum.ToString("yyMMdd");
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arladiffinkle"] = 0;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA][this.help.BtrvFiller[clsKahelp.Table.T_KAARLA]] = string.Empty;
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA].Write(BtLib.Operation.Insert);
							}
							// The lock is released after each article, so other users are blocked
							// for one article at a time.
							this.help.kalock.Delete_lock(this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arnr"].ToString(), clsKalock.enumTabellen.T_ARTIKEL, clsKalog.enumTabellen.T_KAWEBASQL);

						}
						// The date label is set directly, without querying again, so the screen
						// shows the new save date at once.
						this.ultraGroupBox1.Controls["ulblDatum_"+arrLager[x]].Text = dtKassendatum.ToString("dd.MM.yyyy");
						((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraGroupBox1.Controls["ucbLager_"+arrLager[x]]).Checked = false;
						if(bMobileInventur)
						{
							// Builds one "NN|name" line per storage; the lager file is written
							// after the last storage in the list.
							sLagerKorrekturen += arrLager[x].ToString().PadLeft(2, '0')+"|"+help.Lager_Bezeichnung(arrLager[x])+System.Environment.NewLine;
							if(x == arrLager.Count-1)
							{
								// Code page 1252 is used for both export files.
								StreamWriter sWriter = new StreamWriter(@"C:\mfserver\MobileInventurLager.txt".Replace('\\', Path.DirectorySeparatorChar), false, System.Text.Encoding.GetEncoding(1252));
								sWriter.Write(sLagerKorrekturen);
								sWriter.Close();
							}
							// One file per storage, with the number padded to two digits, for
							// example MobileInventurArtikel05.txt; MobileInventur_Sync looks for
							// exactly these names.
							StreamWriter sw = new StreamWriter((@"C:\mfserver\MobileInventurArtikel"+arrLager[x].ToString().PadLeft(2, '0')+".txt").Replace('\\', Path.DirectorySeparatorChar), false, System.Text.Encoding.GetEncoding(1252));
							// LEFT JOIN on the storage supplies arlaeinheitengebinde. The pass
							// above has just made sure every purchasable article has such a
							// record.
							sSQL = "SELECT arnr, RTRIM(arbez), RTRIM(arme), arinhalt, RTRIM(areinheit), RTRIM(areinheitoffen), arlaeinheitengebinde, arean_a, arean_b, arean_c, arean_d, arean_e, arinvgrammverw, arinvleergew, arinvgesamtgew, RTRIM(arku_a) FROM "+help.DB_NameEX_AR+"obrovik LEFT JOIN "+help.DB_NameEX_AR+"kaarlasql ON arnr = arlanr AND arlalagernr = "+arrLager[x]+" WHERE areinkauf = 1";
							// For storage 5 the filter keeps articles whose arlagernr is '', '05'
							// or '5'. Storage 0 adds no filter and exports every purchasable
							// article.
							if(arrLager[x] > 0)
							{ //Das Hauptlager immer mit in die Liste nehmen
								sSQL += " AND (arlagernr = '' OR arlagernr = '"+arrLager[x].ToString().PadLeft(2, '0')+"' OR arlagernr = '"+arrLager[x]+"')";
							}
							sSQL += " ORDER BY arnr";

							// The command is shared, so leftover parameters are cleared before the
							// new text is set.
							cmd.Parameters.Clear();
							cmd.CommandText = sSQL;

							_dr = cmd.ExecuteReader();
							while(_dr.Read())
							{
                                // Each line has fixed-width, pipe-separated fields. Decimal fields
                                // use the format 000000.000 and then lose the separator, so 1.5
                                // turns into "000001,500" and then "000001500". The last field is
                                // padded to 4 characters and cut to 4.
                                sw.WriteLine(_dr.GetValue(0).ToString().PadLeft(5, '0') + "|" + //Artikelnummer
                                    _dr.GetString(1).PadRight(20, ' ') + "|" + //Artikelbezeichnung
                                    _dr.GetString(2).PadRight(10, ' ') + "|" + //Mengeneinheit
                                    string.Format("{0:000000.000}",Convert.ToDouble(_dr.GetValue(3))).Replace(sDecSep, "") + "|" + //Inhalt
                                    _dr.GetString(4).PadRight(2, ' ') + "|" + //Einheit
                                    _dr.GetString(5).PadRight(2, ' ') + "|" + //Einheit offen
                                    _dr.GetValue(6).ToString().PadLeft(5, '0') + "|" + //Einheiten je Gebinde, aus Artikellagerebene
                                    _dr.GetValue(7).ToString().PadLeft(13, '0') + "|" + //EAN A vom Artikel
                                    _dr.GetValue(8).ToString().PadLeft(13, '0') + "|" + //EAN B vom Artikel
                                    _dr.GetValue(9).ToString().PadLeft(13, '0') + "|" + //EAN C vom Artikel
                                    _dr.GetValue(10).ToString().PadLeft(13, '0') + "|" + //EAN D vom Artikel
                                    _dr.GetValue(11).ToString().PadLeft(13, '0') + "|" + //EAN E vom Artikel
                                    _dr.GetValue(12).ToString() + "|" + //Inventurgrammverwiegung vom Artikel
                                    string.Format("{0:000000.000}", Convert.ToDouble(_dr.GetValue(13))).Replace(sDecSep, "") + "|" + //Leergewicht vom Artikel
                                    string.Format("{0:000000.000}", Convert.ToDouble(_dr.GetValue(14))).Replace(sDecSep, "") + "|" + //Gesamtgewicht vom Artikel
                                    _dr.GetString(15).PadRight(4, ' ').Substring(0, 4) //Warengruppe1 vom Artikel
                                    );
							}
							_dr.Close();
							sw.Close();
						}
					}
					else
					{ //bei allen Artikeln des Lagers die Differenz zum "Bestand laut Computer" addieren
						// Correction pass: starts at arlanr 1 in the chosen storage and reads on
						// to the end of the file. Records that belong to another storage are
						// skipped.
						this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"] = 1;
						this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlalagernr"] = arrLager[x];
						for(short i = this.help.BtrvRec[clsKahelp.Table.T_KAARLA].Read(BtLib.Operation.GetGreaterOrEqual); i == BtLib.Status.NoError; i = this.help.BtrvRec[clsKahelp.Table.T_KAARLA].Read(BtLib.Operation.GetNext))
						{
							if(Convert.ToInt32(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlalagernr"])!= arrLager[x]) continue;
							this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arnr"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"];
							// A storage record whose article no longer exists is deleted and not
							// archived.
							if(this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL].Read(BtLib.Operation.GetEqual) != BtLib.Status.NoError)
							{ //Artikelsatz nicht vorhanden, Satz löschen und weiter
								this.help.BtrvRec[clsKahelp.Table.T_KAARLA].Delete();
								continue;
							}
							while(!help.kalock.Try_insert_lock(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"].ToString(), clsKalock.enumTabellen.T_ARTIKEL, true, clsKalog.enumTabellen.T_KAWEBASQL));
							ulblStatus.Text = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"].ToString();
							Application.DoEvents();
							// Old stock, difference and new stock (stock + difference) are each
							// split by help into unit parts; entries 0, 1, 2 and 4 of each list go
							// into the archive.
							List<Double> dBestandAltX = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"].ToString().Replace(".", sDecSep)), this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["areinheit"].ToString(), Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arinhalt"].ToString().Replace(".", sDecSep)), this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["areinheitoffen"].ToString(), Convert.ToInt32(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaeinheitengebinde"]));
							List<Double> dBestandVeraenderungX = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arladiffinkle"].ToString().Replace(".", sDecSep)), this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["areinheit"].ToString(), Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arinhalt"].ToString().Replace(".", sDecSep)), this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["areinheitoffen"].ToString(), Convert.ToInt32(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaeinheitengebinde"]));
							List<Double> dBestandNeuX = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"].ToString().Replace(".", sDecSep))+Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arladiffinkle"].ToString().Replace(".", sDecSep)), this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["areinheit"].ToString(), Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arinhalt"].ToString().Replace(".", sDecSep)), this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["areinheitoffen"].ToString(), Convert.ToInt32(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaeinheitengebinde"]));

							//Korrekturarchiv schreiben
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkdatum"] = dtKassendatum.ToString("yyMMdd");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lksortierung"] = 1;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekarnr"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lksort"] = 1;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkart1"] = 4;//"Korrektur Lager-Bestand" 
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekarnr1"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkdatum1"] = dtKassendatum.ToString("yyMMdd");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lksort1"] = 1;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lklagernrnum2"] = arrLager[x];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekarnr2"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkdatum2"] = dtKassendatum.ToString("yyMMdd");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lksort2"] = 1;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekarnr3"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lklagernrnum3"] = arrLager[x];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkdatum3"] = dtKassendatum.ToString("yyMMdd");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lksortierung3"] = 1;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lksort3"] = 1;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkwsnr"] = sMyWSNR;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbediener"] = 99;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbdname"] = "Korrektur";
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lklagernrx"] = arrLager[x].ToString().PadLeft(2, '0');
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkumvon"] = arrLager[x];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkumbis"] = arrLager[x];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkgrund"] = "K";//"Korrektur Lager-Bestand"
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkinterneskonto"] = string.Empty;
							// Wall-clock time as HHmm, while the date fields carry the cash date.
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkuhrz"] = System.DateTime.Now.ToString("HHmm");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkpassw"] = 1;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekarbez"] = this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arbez"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekbetragnetto"] = 0;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkvkarnr"] = 0;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkvkarbez"] = string.Empty;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkvkmenge"] = 0;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkwebeleg"] = 0;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkdatensatznichtverw"] = 0;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekeinheit"] = this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["areinheit"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekinhalt"] = this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arinhalt"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lktextgebinde"] = Convert.ToInt32(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaeinheitengebinde"])>0?"Gebinde:":string.Empty;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekeinhprogebinde"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaeinheitengebinde"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkekme"] = this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["arme"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkeinheitoffen"] = this.help.BtrvRec[clsKahelp.Table.T_ARTIKEL]["areinheitoffen"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandaltgebinde"] = dBestandAltX[0].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandaltganze"] = dBestandAltX[1].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandaltoffen"] = dBestandAltX[2].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandaltinkle"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestveraendgeb"] = dBestandVeraenderungX[0].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestveraendganze"] = dBestandVeraenderungX[1].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestveraendoffen"] = dBestandVeraenderungX[2].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestveraendinkle"] = this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arladiffinkle"];
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandneugebinde"] = dBestandNeuX[0].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandneuganze"] = dBestandNeuX[1].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandneuoffen"] =  dBestandNeuX[2].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandneuinkle"] = (Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"].ToString().Replace(".", sDecSep))+Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arladiffinkle"].ToString().Replace(".", sDecSep))).ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandaltinanteil"] = dBestandAltX[4].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestveraendinant"] = dBestandVeraenderungX[4].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR]["lkbestandneuinanteil"] = dBestandNeuX[4].ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR][this.help.BtrvFiller[clsKahelp.Table.T_KAKOR]] = string.Empty;
							this.help.BtrvRec[clsKahelp.Table.T_KAKOR].Write(BtLib.Operation.Insert);

							// After archiving, the difference is added to the stock, for example
							// 10 + (-2.5) = 7.5. The snapshot fields and the save date are set
							// back to 0, so Get_Speicherdatum returns 0 once every record of the
							// storage has been reset.
							this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaistdatum"] = 0;
							this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"] = (Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestinkle"].ToString().Replace(".", sDecSep))+Double.Parse(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arladiffinkle"].ToString().Replace(".", sDecSep))).ToString().Replace(",", ".");
							this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlabestaltinkle"] = 0;
							this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlaistinkle"] = 0;
							this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arladiffinkle"] = 0;
							this.help.BtrvRec[clsKahelp.Table.T_KAARLA].Write(BtLib.Operation.Update);
							// The article lock is released once the stock record has been updated.
							this.help.kalock.Delete_lock(this.help.BtrvRec[clsKahelp.Table.T_KAARLA]["arlanr"].ToString(), clsKalock.enumTabellen.T_ARTIKEL, clsKalog.enumTabellen.T_KAWEBASQL);
						}
						((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraGroupBox1.Controls["ucbLager_"+arrLager[x]]).Checked = false;
						((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraGroupBox1.Controls["ucbLager_"+arrLager[x]]).Enabled = false;
					}
				}
				// Only after all storages are done does the user choose whether to copy the export
				// files to the device.
				if(bMobileInventur)
				{
					if(this.help.log.Show_MessageBox(clsKalog.enumTabellen.T_KAWEBASQL, "Vorgang beendet. \nDateien auf mobiles Gerät übertragen?", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						MobileInventur_Sync();
					}
				}
				else
				{
					this.help.log.Show_MessageBox(clsKalog.enumTabellen.T_KAWEBASQL, "Vorgang beendet", System.Windows.Forms.MessageBoxButtons.OK);
				}
			}
			catch (PsqlException ex)
			{
				// An exception stops the remaining storages; storages and articles finished before
				// it keep their written changes.
				this.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.T_KAWEBASQL, ex, System.Windows.Forms.MessageBoxButtons.OK);
			}
			catch (BtLib.Exception ex)
			{
				this.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.T_KAWEBASQL, ex, System.Windows.Forms.MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				this.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.T_KAWEBASQL, ex, System.Windows.Forms.MessageBoxButtons.OK);
			}
			finally
			{
				// Runs in every case, so the status label never keeps the last article number.
				ulblStatus.Text = string.Empty;
				Application.DoEvents();
			}
		}
		/// <summary>
		/// Does nothing if ConnectDevice fails, since it has already informed the user. Otherwise
		/// it copies each existing article file for storages 0 to MaxLager-1 and counts found,
		/// copied and failed files. It then copies the lager file, disconnects and shows one
		/// summary message.
		/// </summary>
		private void MobileInventur_Sync()
		{
			if(ConnectDevice())
			{
				int iLC, iOkCount, iErrCount;
				iLC = 0;
				iOkCount = 0;
				iErrCount = 0;
				string sLCWinConPath, sLCPd412ConPath, sLCFileName, sLCDevFileName;
				string sLCWinLagerFileName, sLCDevLagerFileName, sLCWinInformationFileName, sLCDevInformationFileName;
				sLCPd412ConPath = @"\Application\MobileInventur\";
				sLCWinConPath = @"C:\mfserver\".Replace('\\', Path.DirectorySeparatorChar);
				sLCWinLagerFileName = sLCWinConPath + "MobileInventurArtikel";
				sLCDevLagerFileName = sLCPd412ConPath + "MobileInventurArtikel";
				sLCWinInformationFileName = sLCWinConPath + "MobileInventurLager.txt";
				sLCDevInformationFileName = sLCPd412ConPath + "MobileInventurLager.txt";
				string sSynchMsg = string.Empty;
				for (int x = 0; x < help.MaxLager; x++)
				{
					// The names match those written by btnSpeichern_Click, so only storages
					// exported at some point have files.
					sLCFileName = sLCWinLagerFileName + x.ToString().PadLeft(2, '0') + ".txt";
					sLCDevFileName = sLCDevLagerFileName + x.ToString().PadLeft(2, '0') + ".txt";
					if (File.Exists(sLCFileName))
					{
						iLC++;
						try
						{
							rapi.CopyFileToDevice(sLCFileName, sLCDevFileName, true);
							iOkCount++;
						}
						catch (Exception)
						{
							iErrCount++;
							sSynchMsg += "Fehler beim Übertragen der Datei " + sLCFileName + System.Environment.NewLine;
						}
					}
				}
				// No file found at all produces one note naming the expected pattern, instead of a
				// "0 of 0" count.
				if (iLC == 0)
				{
					sSynchMsg += "Keine Artikeldateien gefunden (" + sLCWinLagerFileName + "xy.txt)" + System.Environment.NewLine;
				}
				else
				{
					sSynchMsg += iOkCount + " von " + iLC + " Artikeldateien übertragen" + System.Environment.NewLine;
					if (iErrCount > 0)
					{
						sSynchMsg += ", Fehler bei " + iErrCount + " Dateien.";
					}
				}
				// The lager file is copied separately; if it is missing or fails, this goes into
				// the same summary.
				if (File.Exists(sLCWinInformationFileName))
				{
					try
					{
						rapi.CopyFileToDevice(sLCWinInformationFileName, sLCDevInformationFileName, true);
						sSynchMsg += "Lagerdatei synchronisiert" + System.Environment.NewLine;
					}
					catch (Exception)
					{
						sSynchMsg += "Fehler beim Übertragen der Datei " + sLCWinInformationFileName + System.Environment.NewLine;
					}
				}
				else
				{
					sSynchMsg += "Datei nicht gefunden: " + sLCWinInformationFileName + System.Environment.NewLine;
				}
			
				rapi.Disconnect();
				help.log.Show_MessageBox(clsKalog.enumTabellen.T_KAWEBASQL, sSynchMsg, System.Windows.Forms.MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Loops until the device is connected or the user cancels. RAPI is created only once; if
		/// creating it throws, a message is shown and false is returned with no retry. An existing
		/// connection is dropped first, so Connect always starts fresh.
		/// </summary>
		private bool ConnectDevice()
		{
			DialogResult dlgres;
			while(true)
			{
				try
				{
					if(rapi == null)
					rapi = new RAPI();
				}
				catch(Exception)
				{
					this.help.log.Show_MessageBox(clsKalog.enumTabellen.T_KAWEBASQL, "Fehler beim Herstellen einer Verbindung zum mobilen Gerät. \nMöglicherweise ist 'Windows Mobile-Gerätecenter' nicht installiert.", System.Windows.Forms.MessageBoxButtons.OK);
					return false;
				}
				if (rapi.DevicePresent)
				{
					if (rapi.Connected)
					{
						rapi.Disconnect();
					}
					// When this attempt still leaves the device unconnected, Retry runs the whole
					// check again and Cancel returns false.
					rapi.Connect(true);
					if(rapi.Connected)
					{
						return true;
					}
					else
					{
						dlgres = this.help.log.Show_MessageBox(clsKalog.enumTabellen.T_KAWEBASQL, "Mobiles Gerät nicht verbunden", System.Windows.Forms.MessageBoxButtons.RetryCancel);
						if(dlgres == System.Windows.Forms.DialogResult.Retry)
						{
							continue;
						}
						else
						{
							return false;
						}
					}
				}
				else
				{
					dlgres = this.help.log.Show_MessageBox(clsKalog.enumTabellen.T_KAWEBASQL, "Mobiles Gerät nicht verbunden", System.Windows.Forms.MessageBoxButtons.RetryCancel);
					if(dlgres == System.Windows.Forms.DialogResult.Retry)
					{
						continue;
					}
					else
					{
						return false;
					}
				}
			}
		}

		/// <summary>
		/// Copies whatever export files are in the folder now, without writing new ones.
		/// </summary>
		private void mobileInventurDateienUebertragenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MobileInventur_Sync();
		}

        private void btnSchliessen_Click(object sender, System.EventArgs e)
        {
            Close();
        }
		/// <summary>
		/// Makes the form visible and sets it to Normal unless the given form is maximized, then
		/// repaints it.
		/// </summary>
		private void Resize_Nach_ShowDialog(System.Windows.Forms.Form _form)
		{
			if(this.Visible==false) 
				this.Visible=true;

			if( _form.WindowState != FormWindowState.Maximized) 
			this.WindowState=FormWindowState.Normal;

			this.Refresh();
		}
		/// <summary>
		/// Disposes the shared static command and forces a collection, with finalizers, as the form
		/// closes.
		/// </summary>
		private void formKAWEBASQL_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(cmd != null) cmd.Dispose();
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}
    }
}
