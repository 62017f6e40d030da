/*
 * Builds the settings form: it takes an open Pervasive connection and helper objects, fills the
 * selection lists from the database, and adjusts label texts to the operating mode before the form
 * appears. Construction stores the connection in one shared command object, and every query in the
 * load code reuses it together with the shared reader and SQL string fields. Load fills the lists
 * and fields, and Shown then hides the parent form and takes a table lock, closing the form if the
 * lock is refused. The two log-filter drop-downs share one click-handling counter and have their
 * own check-state and summary-text handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using BtLib;
using Exception = System.Exception;
using QUANERIX.Properties;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics;
using kalock;
using kalog;

namespace QUANERIX
{
    public partial class formQUANERIX : Form
    {
        /// <summary>
        /// Exposes iReturnValue read-only; nothing in this part of the class assigns it.
        /// </summary>
        public int ReturnValueArtikeldatei { get { return iReturnValue; } }

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The parent form provides the position and size for the splash screen and for this
        /// window, so it must not be null.
        /// </summary>
        public formQUANERIX(PsqlConnection con, string DataPath, string PRSTART, kahelp.clsKahelp kahelp, 
            string WSNR, Form formParent)
        {
            _con = con;
            // A single command bound to the connection is kept for the whole form; each query
            // swaps CommandText and clears Parameters before executing.
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            sDataPath = DataPath;
            sPRSTART = PRSTART;
            help = kahelp;
            sMyWSNR = WSNR;
            _formParent = formParent;
            // The splash screen is shown over the parent's area before InitializeComponent runs;
            // Load shows it again at this form's own location, and Shown closes it.
            help.SplashScreenShow(_formParent.Location, _formParent.Size);
            help.SetWindowStateLocationSize(true, _formParent, this);
            InitializeComponent();
            //--- Setze die Tooltips für die Liste zuvor, um ihn erreichbar zu machen 
            tooltipProtokollWG = new ToolTip(); ;
            // The tooltips are created here, before any drop-down closes, because both ClosedUp
            // handlers call SetToolTip on them.
            tooltipProtokollTA = new ToolTip();

            //-------------------------------------------------------------------------

            //--- Erstellen der PictureBox für das ToolTip "Änderungen speichern"
            pictureBoxSave = new PictureBox();
            // The picture box starts hidden, 128 by 128, with the save image; nothing in these
            // handlers makes it visible.
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = Properties.Resources.save;
            pictureBoxSave.Size = new Size(128,128);
            Controls.Add(pictureBoxSave);
        }


        private void formQUANERIX_Load(object sender, EventArgs e) 
        {
            help.SplashScreenShow(Location, Size);
            // When bExit is already set, the form closes right away and the lists and fields are
            // never filled.
            if (bExit)
            {
                help.SplashScreenClose();
                Close();
            }
            else
            {
                // Lists are filled before fields, so values that Felder_fuellen assigns can match
                // entries that already exist in the combos and drop-downs.
                Auswahllisten_fuellen();
                Felder_fuellen();
                // Opening always selects the first tab, whatever tab was last active in the
                // designer.
                ultraTabControl1.Tabs[0].Selected = true;
                bWawiNecta_refresh = false;
                bArtikeldatei2 = false;
                //--- Sonderregelung
                bool bTisch = help.SB_Modus;
                // Each label below picks its "Konto" wording when help.SB_Modus is true and its
                // "Tisch" wording otherwise, with the number ranges in the text unchanged.
                this.ucbDiv1JederAufJedenTisch.Text = bTisch ? "Soll dasselbe Konto für alle Bediener zugänglich sein" : "Soll derselbe Tisch für alle Bediener zugänglich sein";
                this.ucbDiv1JederAufJedenTisch.Text = bTisch ? "Soll dasselbe Konto für alle Bediener zugänglich sein" : "Soll derselbe Tisch für alle Bediener zugänglich sein";
                this.ulblDiv1TischOeffnenVonBis.Text = bTisch ? "Folgende Konten dürfen nur von einem Bediener geöffnet werden:" : "Folgende Tische dürfen nur von einem Bediener geöffnet werden:";
                this.ucbDiv1Tischueberg.Text = bTisch ? "Kontoübergabe auf anderen Bediener / Kontoübernahme von anderem Bediener" : "Tischübergabe auf anderen Bediener / Tischübernahme von anderem Bediener";
                this.ucbDiv2LagerFassungDupl.Text = bTisch ? "Bei Fassung (Konto 995) Duplikat drucken" : "Bei Fassung (Tisch 995) Duplikat drucken";
                this.rbDiv2AdressSortSammelt.Text = bTisch ? "Sammelkonto" : "Sammeltisch";
                this.uGroupBoxSammeltische.Text = bTisch ? "Sammelkonten" : "Sammeltische";
                this.ulblDiv2SammeltischSuchenAb.Text = bTisch ? "In der Gästekartei freies Sammelkonto (1-899, 1000-9998) suchen ab Nr. " : "In der Gästekartei freien Sammeltisch (1-899, 1000-9998) suchen ab Nr. ";
                this.ulblDiv2TischSuchenAb.Text = bTisch ? "In der Kontoübersicht mit 'Name' freies Konto (1-899, 1000-9998) suchen ab Nr. " : "In der Tischübersicht mit 'Name' freien Tisch (1-899, 1000-9998) suchen ab Nr. ";
                this.ulblDiv2RgFormularTisch900_988.Text = bTisch ? "Rechnungsformular für Konto 900-988 (Barkonten)" : "Rechnungsformular für Tisch 900-988 (Bartische)";
                this.ulblDiv2RgFormularTisch989.Text = bTisch ? "Rechnungsformular für Konto 989 (Sofortbon)" : "Rechnungsformular für Tisch 989 (Sofortbon)";
                this.ulblDiv3BonierlimitTischGeldabgabe.Text = bTisch ? "Konto für Geldabgabe (900-988):" : "Tisch für Geldabgabe (900-988):";
                this.ulblZeitberTischbereich.Text = bTisch ? "Kontobereich von" : "Tischbereich von";
                this.rbTageswModusManAuto.Text = bTisch ? "manuell mit autom. Abrechnung von Konten und Bedienern" : "manuell mit autom. Abrechnung von Tischen und Bedienern";
                this.ucbTageswO_Ti_Abschl.Text = bTisch ? "Offene Konten autom. abschließen" : "Offene Tische autom. abschließen";
                this.ucbTageswTrotzO_Ti.Text = bTisch ? "Tagesabschluss trotz offener Konten" : "Tagesabschluss trotz offener Tische";
                this.ucbTageswTrotzO_Ti_Liste.Text = bTisch ? "Liste der offenen Konten" : "Liste der offenen Tische";
                //--- Ende der Sonderregelung
            }
        }

        private void formQUANERIX_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the radio-button state read next already reflects the values set
            // during Load.
            _formParent.Hide();
            // The HS3 comfort flag is captured only once, when the form is first shown; the lock
            // attempt then follows, and if it fails the form closes straight after appearing.
            help.SplashScreenClose();
            //--- Merken, ob HS3-Komfort eingestellt ist
            bHS3komfort = rbSchnittHotelHS3Komfort.Checked;
            //--- Wenn gesperrt ist, Masken schliessen
            if (!help.kalock.Try_insert_lock(string.Empty, clsKalock.enumTabellen.kapsuebsq, true)) Close();
        }


        /******************
        * Combos fuellen  *
        *******************/
        private void Auswahllisten_fuellen()
        {
            //----------------------------------------------------------------------------------------
            // uComboEditorDiv1Staat
            this.uComboEditorDiv1Staat.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DataValue;
            // Fills the state combo with each trimmed staatid, sorted; with DataValue display
            // style the list shows the data value itself.
            try
            {
                // The table name is prefixed with help.DB_NameEX_GA, so the query goes to
                // whichever database that value points to.
                sSQL = "SELECT RTRIM(staatid) FROM " + help.DB_NameEX_GA + "kagasqlstaaten ORDER BY staatid";

                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uComboEditorDiv1Staat.Items.Add(_dr.GetString(0));
                }
                // The reader is closed before the command is reused by the next query, because cmd
                // and _dr are shared fields.
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kapsuebsq, ex);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kapsuebsq, ex);
            }
            //----------------------------------------------------------------------------------------
            //--- uDropDownBtnProtokollWG (Versuchte Mengen- und Preisänderung)
            if (ulvProtokollWG == null)
            {
                //--- Die Liste wurde noch nicht erstellt --> 
                //---    Erstelle neue ListView
                ulvProtokollWG = new Infragistics.Win.UltraWinListView.UltraListView();
                // The two popup list views are built only once; on later calls they are emptied
                // instead, so the event handlers are never attached twice.
                ulvProtokollWG.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
                ulvProtokollWG.ViewSettingsList.MultiColumn = false;
                ulvProtokollWG.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                ulvProtokollWG.ViewSettingsList.ImageSize = new Size(0, 0);
                ulvProtokollWG.Width = uDropDownBtnDiv2ProtokollWG.Width;
                ulvProtokollWG.Appearance.ForeColor = uDropDownBtnDiv2ProtokollWG.Appearance.ForeColor;
                ulvProtokollWG.ItemActivating += ulvProtokoll_ItemActivating;
                ulvProtokollWG.Leave += ulvProtokoll_Leave;
                ulvProtokollWG.ItemCheckStateChanged += ulvProtokollWG_ItemCheckStateChanged;
            }
            else
            {
                //--- die Liste wurde schon erstellt --> lösche alle Einträge
                ulvProtokollWG.Items.Clear();
            }
            // The height starts at 20 for the "Alle / keine" row and grows by 20 for each filter
            // row; three filters give 20 + 3 × 20 = 80.
            ulvProtokollWG.Height = 20; //+20 je Eintrag
            // Index 0 is the bold "Alle / keine" row with a null key; the check-state and ClosedUp
            // handlers treat index 0 as this master row and start their loops at 1.
            ulvProtokollWG.Items.Add(null,"Alle / keine");
            ulvProtokollWG.Items[0].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            if (ulvProtokollTA == null)
            {
                //--- Die Liste wurde noch nicht erstellt --> 
                //---    Erstelle neue ListView
                ulvProtokollTA = new Infragistics.Win.UltraWinListView.UltraListView();
                ulvProtokollTA.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
                ulvProtokollTA.ViewSettingsList.MultiColumn = false;
                ulvProtokollTA.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                ulvProtokollTA.ViewSettingsList.ImageSize = new Size(0, 0);
                ulvProtokollTA.Width = uDropDownBtnTageswProtokollTA.Width;
                ulvProtokollTA.Appearance.ForeColor = uDropDownBtnTageswProtokollTA.Appearance.ForeColor;
                ulvProtokollTA.ItemActivating += ulvProtokoll_ItemActivating;
                ulvProtokollTA.Leave += ulvProtokoll_Leave;
                ulvProtokollTA.ItemCheckStateChanged += ulvProtokollTA_ItemCheckStateChanged;
            }
            else
            {
                //--- die Liste wurde schon erstellt --> lösche alle Einträge
                ulvProtokollTA.Items.Clear();
            }
            ulvProtokollTA.Height = 20; //+20 je Eintrag
            ulvProtokollTA.Items.Add(null,"Alle / keine");
            ulvProtokollTA.Items[0].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            //--- Auslesen der in der zenlavio vorhandenen Protokolltypen
            sSQL = "SELECT filterid, filtername FROM zenlaviofilter " +
                    "ORDER BY filterid";
            // Each filter row is added to both lists with filterid as the key and "id | name" as
            // the text, so both drop-downs offer the same choices.
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    ulvProtokollWG.Items.Add(_dr.GetString(0), _dr.GetString(0)+" | "+ _dr.GetString(1)); 
                    ulvProtokollTA.Items.Add(_dr.GetString(0), _dr.GetString(0) + " | " + _dr.GetString(1));
                    ulvProtokollWG.Height += 20;
                    ulvProtokollTA.Height += 20;
                }
                _dr.Close();
                // Unchecking the master row raises ulvProtokoll…_ItemCheckStateChanged for index
                // 0, which sets every filter row to unchecked as well.
                ulvProtokollWG.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                ulvProtokollTA.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                // The list views become popups only after the query succeeds; if it throws, the
                // drop-down buttons get no popup provider in this call.
                upccProtokollWG.PopupControl = ulvProtokollWG;
                upccProtokollTA.PopupControl = ulvProtokollTA;
                uDropDownBtnDiv2ProtokollWG.PopupItemProvider = upccProtokollWG;
                uDropDownBtnTageswProtokollTA.PopupItemProvider = upccProtokollTA;
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kapsuebsq, ex);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kapsuebsq, ex);
            }
            finally
            {
                // The finally block closes the reader even when reading the filters fails
                // part-way.
                if (_dr != null) _dr.Close();
            }
            //----------------------------------------------------------------------------------------

            //----------------------------------------------------------------------------------------
            // uceDiv3BonLimZA
            this.uceDiv3BonLimZA.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DataValue;
            try
            {
                // Payment types are listed as kurz-code plus description, leaving out the eight
                // codes named in the WHERE clause.
                sSQL = "SELECT RTRIM(zakurz), RTRIM(zabez) FROM kazasql " +
                    "WHERE zakurz <> 'BA' AND zakurz <> 'SC' AND zakurz <> 'BK' AND zakurz <> 'LI' AND zakurz <> 'UE' AND zakurz <> 'WK' AND zakurz <> 'CC' AND zakurz <> 'ZI' " +
                    "ORDER BY zakurz";

                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uceDiv3BonLimZA.Items.Add(_dr.GetString(0), _dr.GetString(0) + " | " + _dr.GetString(1));
                }
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kapsuebsq, ex);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kapsuebsq, ex);
            }
            //----------------------------------------------------------------------------------------
        }


        #region "Ereignisse ulvProtokoll"
        /// <summary>
        /// Shared by both popup lists: e.Cancel always blocks the default activation, and the check
        /// box is toggled only when iULVcount is already above zero, so the first activation after
        /// the list gets focus changes nothing.
        /// </summary>
        private void ulvProtokoll_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == System.Windows.Forms.CheckState.Checked)
                    e.Item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                else
                    e.Item.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            // Counts activations since the last Leave; the count is shared by both lists and only
            // goes back to 0 in ulvProtokoll_Leave.
            iULVcount++;
            e.Cancel = true;
        }

        /// <summary>
        /// Resetting to 0 makes the next activation in either list skip the toggle again.
        /// </summary>
        private void ulvProtokoll_Leave(object sender, EventArgs e)
        {
            iULVcount = 0;
        }

        /// <summary>
        /// Only a change to the master row spreads out; changing the other rows does not update the
        /// master row's check box.
        /// </summary>
        private void ulvProtokollWG_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            //--- 1. Sonderregelung Alle
            if (e.Item.Index == 0)
            {
                // Setting each row's state raises this handler again for that row, but its index
                // is not 0, so nothing recurses.
                for (int i = 1; i < ulvProtokollWG.Items.Count; i++)
                {
                    ulvProtokollWG.Items[i].CheckState = ulvProtokollWG.Items[0].CheckState;
                }
            }
        }

        /// <summary>
        /// Builds the button text from rows 1 onward: "Keine" if none is checked, "Alle" if all are
        /// checked, otherwise the checked keys joined by ", ".
        /// </summary>
        private void uDropDownBtnDiv2ProtokollWG_ClosedUp(object sender, EventArgs e)
        {
            string sKlarschrift = string.Empty;
            bool bAlle = true;
            bool bKeine = true;

            // One pass sets both flags: any checked row clears bKeine, any unchecked row clears
            // bAlle.
            for (int i = 1; i < ulvProtokollWG.Items.Count; i++)
            {
                if (ulvProtokollWG.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    sKlarschrift += ulvProtokollWG.Items[i].Key + ", ";
                    bKeine = false;
                }
                else
                {
                    bAlle = false;
                }
            }
            // bKeine is tested first, so a list with no filter rows (both flags still true) shows
            // "Keine", not "Alle".
            if (bKeine)
            {
                uDropDownBtnDiv2ProtokollWG.Text = "Keine";
            }
            else
            {
                if (bAlle)
                {
                    uDropDownBtnDiv2ProtokollWG.Text = "Alle";
                }
                else
                {
                    // Cuts off the trailing ", " after the last key; with keys A and C checked,
                    // "A, C, " becomes "A, C".
                    sKlarschrift = sKlarschrift.Remove(sKlarschrift.Length - 2);
                    uDropDownBtnDiv2ProtokollWG.Text = sKlarschrift;
                }
            }
            // The tooltip repeats the button text, so a long key list can still be read in full
            // when it is clipped on the button.
            tooltipProtokollWG.SetToolTip(uDropDownBtnDiv2ProtokollWG, uDropDownBtnDiv2ProtokollWG.Text);
        }


        /// <summary>
        /// Works the same as the WG handler, on the TA list.
        /// </summary>
        private void ulvProtokollTA_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            //--- 1. Sonderregelung Alle
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvProtokollTA.Items.Count; i++)
                {
                    ulvProtokollTA.Items[i].CheckState = ulvProtokollTA.Items[0].CheckState;
                }
            }
        }

        /// <summary>
        /// Same summary logic as uDropDownBtnDiv2ProtokollWG_ClosedUp, applied to the TA list and
        /// its button.
        /// </summary>
        private void uDropDownBtnTageswProtokollTA_ClosedUp(object sender, EventArgs e)
        {
            string sKlarschrift = string.Empty;
            bool bAlle = true;
            bool bKeine = true;

            for (int i = 1; i < ulvProtokollTA.Items.Count; i++)
            {
                if (ulvProtokollTA.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    sKlarschrift += ulvProtokollTA.Items[i].Key + ", ";
                    bKeine = false;
                }
                else
                {
                    bAlle = false;
                }
            }
            // With no filter rows loaded, the loop does not run and the button shows "Keine".
            if (bKeine)
            {
                uDropDownBtnTageswProtokollTA.Text = "Keine";
            }
            else
            {
                if (bAlle)
                {
                    uDropDownBtnTageswProtokollTA.Text = "Alle";
                }
                else
                {
                    // Drops the final ", " separator, so the text ends with the last checked key.
                    sKlarschrift = sKlarschrift.Remove(sKlarschrift.Length - 2);
                    uDropDownBtnTageswProtokollTA.Text = sKlarschrift;
                }
            }
            // The TA tooltip is refreshed each time the drop-down closes, so it always matches the
            // current selection.
            tooltipProtokollTA.SetToolTip(uDropDownBtnTageswProtokollTA, uDropDownBtnTageswProtokollTA.Text);
        }
        #endregion

    }
}
