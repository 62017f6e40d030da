/*
 * Backs a settings dialog with four tabs: general display options, per-table seats and alternative
 * tables, per-room smoker flags, and email configuration. Each tab's controls are filled only when
 * that tab becomes selected, through ultraTabControl1_SelectedTabChanged, which calls the matching
 * Set… method again on every visit. Room and table edits are written straight through _handler
 * when their own buttons are pressed. The general and email values are copied into _settings and
 * persisted only by btnStatusOK_Click. State is shared through lstTables, which SetTische caches
 * for the selection handler, and through ulNumPersonen.Tag, which carries the selected table
 * number to the save button.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Linq;
using System.Collections;
using MouseKeyboardLibrary;


namespace Reservierung
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Settings object the tabs are loaded from and written back to; it is set only by the
        /// two-argument constructor.
        /// </summary>
        private clsReservationSettings _settings = null;
        private ReservationHandler _handler = null;
        /// <summary>
        /// Table list cached by SetTische and refreshed after a table update; GetTablePersonInfo
        /// and the alternative-table combos read from it.
        /// </summary>
        private List<ResTables> lstTables = null;
        /// <summary>
        /// Stays false until the email tab has been filled, so saving does not copy empty mail
        /// controls over stored values.
        /// </summary>
        private bool _mailLoaded = false;

        /// <summary>
        /// Hook created anew on each visit to the general tab; its F12 key-up reveals the two
        /// hidden maintenance buttons.
        /// </summary>
        KeyboardHook keyboardhook;

        /// <summary>
        /// Builds the controls only; _settings and _handler stay null, so every tab loader needs
        /// the two-argument constructor.
        /// </summary>
        public frmSettings()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist before the first
        /// tab is selected.
        /// </summary>
        public frmSettings(clsReservationSettings set, ReservationHandler handler)
            : this()
        {
            this._settings = set;
            this._handler = handler;
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
        }

        /// <summary>
        /// Copies the rounding choice, status colours and fonts from _settings into the general
        /// tab, hides the maintenance buttons and starts a fresh keyboard hook.
        /// </summary>
        private void SetAllgEinstellungen()
        {
            // Combo items are ordered 15, 30, 60 minutes, so index 0, 1 and 2 match quarter, half
            // and full hour; any other value leaves the selection as it was.
            switch (_settings.RoundTime)
            { 
                case RoundType.QuaterHour:
                    ulCboRundung.SelectedIndex = 0;
                    break;
                case RoundType.HalfHour:
                    ulCboRundung.SelectedIndex = 1;
                    break;
                case RoundType.Hour:
                    ulCboRundung.SelectedIndex = 2;
                    break;
                default:
                    break;
            }
            ulCAktiv.Color = _settings.ColorAktiv;
            ulCAktiv2.Color = _settings.ColorAktiv2;
            ulCArrived.Color = _settings.ColorArrived;
            ulCSettled.Color = _settings.ColorSettled;
            ulCOvertime.Color = _settings.ColorOverTime;
            ulCDelayed.Color = _settings.ColorDelayd;
            ulCGruppeOffen.Color = _settings.ColorGroupOpen;
            ulCGruppeOffen2.Color = _settings.ColorGroupOpen2;

            // Each font is held on its button's Font, which the font dialogs change and the save
            // handler reads back.
            btnFontTimeBar.Font = _settings.FontTimeBarRes;
            btnFontTischliste.Font = _settings.FontTischList;
            button1.Visible = false;
            btnAlternateTablesToNull.Visible = false;
            // Stops the hook from a previous visit before replacing it, so revisiting the tab does
            // not leave several hooks raising KeyUp.
            if (keyboardhook != null)
                keyboardhook.Stop();
            keyboardhook = new KeyboardHook();
            keyboardhook.KeyUp += new System.Windows.Forms.KeyEventHandler(keyboardhook_KeyUp);
            keyboardhook.Start();
        }

        private void keyboardhook_KeyUp(object sender, KeyEventArgs e)
        {
            // Only F12 reveals the buttons; nothing here hides them again until the tab is loaded
            // anew.
            if (e.KeyCode == Keys.F12)
            {
                button1.Visible = true;
                btnAlternateTablesToNull.Visible = true;   
            }
        }

        /// <summary>
        /// Disables the edit controls until a table is picked, reloads the table list and rebuilds
        /// the tree as room nodes with table nodes under them.
        /// </summary>
        private void SetTische()
        {
            ulNumPersonen.Enabled = false;
            btnUebernehmen.Enabled = false;
            ulcbAltTable.Enabled = false;
            ulcbAltTable2.Enabled = false;
            ullblTisch.Text = string.Empty;

            lstTables = _handler.GetExistingTables(-1,"A",0,string.Empty);
            // Looked up by room number to label each room node; a room missing here gets a node
            // whose label is only the number.
            Hashtable hashrooms = _handler.GetExistingRoomsHash();

            string _err;
            string _stack;
            try
            {
                ulTreeTische.ResetNodes();
            }
            catch (Exception e)
            {
                _err = e.Message;
                _stack = e.StackTrace;
            }

            long rooms = -1;
            string roombez, raucher;
            // A room node is added only when the room number differs from the previous table's;
            // rooms starts below every room number, as the table plan numbers its first room 0.
            // Tables of one room must therefore arrive together, or a second node with the same
            // key would be added.
            foreach (ResTables item in lstTables)
            {
                if (item.Roomnr != rooms)
                {
                    roombez = string.Empty;
                    raucher = string.Empty;
                    if (hashrooms.Contains(item.Roomnr))
                    {
                        ResRooms res = (ResRooms)hashrooms[item.Roomnr];
                        // Removes only the first hyphen: "Saal-1-A" becomes "Saal1-A".
                        if (res.RoomBez.Contains("-"))
                            roombez = res.RoomBez.Remove(res.RoomBez.IndexOf('-'), 1);
                        else
                            roombez = res.RoomBez;
                        if (res.Raucher)
                            raucher = "Raucher";
                        else
                            raucher = "Nichtraucher";
                    }

                    // Room 3 named "Saal" with smoking gets key "R3" and text "Saal Raucher 3";
                    // the key is what table nodes are attached by below.
                    ulTreeTische.Nodes.Add("R" + item.Roomnr.ToString(), roombez + " " + raucher + " " + item.Roomnr.ToString());
                    rooms = item.Roomnr;
                }
                // A table node's text is the bare table number, which ulTreeTische_AfterSelect
                // parses back to identify the table.
                ulTreeTische.Nodes["R" + item.Roomnr.ToString()].Nodes.Add("T" + item.Tablenr.ToString(), item.Tablenr.ToString());
            }
        }

        /// <summary>
        /// Refills the room combo from the handler; each item's DataValue is the room number and
        /// its Tag the room object, which the smoker option reads.
        /// </summary>
        private void SetRaeume()
        {
            try
            {
                ulCboRaum.Items.Clear();
                List<ResRooms> lstrooms = _handler.GetExistingRooms();
                ValueListItem item;
                string roombez;
                foreach (ResRooms room in lstrooms)
                {
                    item = new ValueListItem();
                    item.DataValue = room.RoomNumber;
                    roombez = string.Empty;
                    // Drops the first hyphen from the name, the same way the tree labels rooms.
                    if (room.RoomBez.Contains("-"))
                        roombez = room.RoomBez.Remove(room.RoomBez.IndexOf('-'), 1);
                    else
                        roombez = room.RoomBez;
                    item.DisplayText = roombez;
                    item.Tag = room;

                    ulCboRaum.Items.Add(item);
                }
                // Selecting the first room lets ulCboRaum_ValueChanged set the smoker option to
                // match it.
                ulCboRaum.SelectedIndex = 0;
                // Sizes the drop-down so every room is shown without scrolling.
                ulCboRaum.MaxDropDownItems = lstrooms.Count;

            }
            catch (Exception e) { }
        }

        /// <summary>
        /// Fills the email tab from _settings; the group box is enabled only when mail settings are
        /// switched on.
        /// </summary>
        private void SetEmail()
        {         
            if (_settings.MailSettings)
            {
                ulchkMailSettings.Checked = true;
                ultraGroupBox1.Enabled = true;
            }
            else
            { ulchkMailSettings.Checked = false; ultraGroupBox1.Enabled = false; }

            ulTxtMailFrom.Text = _settings.MailFrom;
            ulTxtSmtp.Text = _settings.Mailsmtp;
            ulTxtPort.Text = _settings.MailPort.ToString();
            ulTxtSubject.Text = _settings.MailSubject;
            ulTxtBody.Text = _settings.MailBody;
            ulTxtBenutzer.Text = _settings.MailUser;
            ulTxtPassword.Text = _settings.MailPw;
            ulChkEnableSSL.Checked = _settings.MailEnableSSL;
            // From here on the save handler may write the mail values back.
            _mailLoaded = true;
        }

        /// <summary>
        /// Linear search over the cached list that returns the first table with that number, or a
        /// default ResTables when none matches.
        /// </summary>
        private ResTables GetTablePersonInfo(long table)
        {
            foreach (ResTables item in lstTables)
            {
                if (item.Tablenr == table)
                    return item;
            }
            return new ResTables();
        }
        #region Events

        /// <summary>
        /// Writes every control back into _settings, persists it, then closes; a failed save is
        /// reported in a message. The button's DialogResult is OK.
        /// </summary>
        private void btnStatusOK_Click(object sender, EventArgs e)
        {
            // The item's DataValue (15, 30 or 60) is cast directly, so RoundType's numeric values
            // must equal these minute counts.
            _settings.RoundTime = (RoundType)Convert.ToInt32(ulCboRundung.SelectedItem.DataValue);
            _settings.ColorAktiv = ulCAktiv.Color;
            _settings.ColorAktiv2 = ulCAktiv2.Color;
            _settings.ColorArrived = ulCArrived.Color;
            _settings.ColorSettled = ulCSettled.Color;
            _settings.ColorOverTime = ulCOvertime.Color;
            _settings.ColorDelayd = ulCDelayed.Color;
            _settings.ColorGroupOpen = ulCGruppeOffen.Color;
            _settings.ColorGroupOpen2 = ulCGruppeOffen2.Color;
            _settings.FontTimeBarRes = btnFontTimeBar.Font;
            _settings.FontTischList = btnFontTischliste.Font;

            // Both checks depend on _mailLoaded; if the email tab was never opened, all stored
            // mail values stay untouched.
            if (_mailLoaded)
                _settings.MailSettings = ulchkMailSettings.Checked;
            if (_mailLoaded && ulchkMailSettings.Checked)
            {
                _settings.MailEnableSSL = ulChkEnableSSL.Checked;
                _settings.MailFrom = ulTxtMailFrom.Text;
                _settings.Mailsmtp = ulTxtSmtp.Text;
                // An empty port or one that fails to parse is stored as 0, for example "abc" or
                // "99999999999"; "587" is stored as 587.
                if (string.IsNullOrEmpty(ulTxtPort.Text))
                {
                    _settings.MailPort = 0;
                }
                else
                {
                    int porttmp = 0;
                    if (int.TryParse(ulTxtPort.Text,out porttmp))
                    {
                        _settings.MailPort = int.Parse(ulTxtPort.Text);
                    }
                    else
                    {
                        _settings.MailPort = 0;
                    }
                    
                }
                _settings.MailSubject = ulTxtSubject.Text;
                _settings.MailBody = ulTxtBody.Text;
                _settings.MailUser = ulTxtBenutzer.Text;
                _settings.MailPw = ulTxtPassword.Text;
            } 

            // The form closes whether or not saving succeeded; a failure is only reported in a
            // message box.
            if (!_settings.SetSettings())
                MessageBox.Show("Die Einstellungen konnten nicht gespeichert werden");
            this.Close();  
        }

        private void btnFontTimeBar_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                btnFontTimeBar.Font = fontDialog1.Font;
            }
        }

        private void btnFontTischliste_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                btnFontTischliste.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Tab indexes follow the order the tabs were added to ultraTabControl1: general, tables,
        /// rooms and email.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            switch (e.Tab.Index)
            {
                case 0:
                    SetAllgEinstellungen();
                    break;
                case 1:
                    SetTische();
                    break;
                case 2:
                    SetRaeume();
                    break;
                case 3:
                    SetEmail();
                    break;
                default:
                    break;
            }
        }

        private void ulTreeTische_AfterSelect(object sender, SelectEventArgs e)
        {
            try
            {

                long tmptablnr = 0;
                // Only nodes whose text parses as a number count as tables, so selecting a room
                // node labelled with a name leaves the edit controls unchanged.
                if (e.NewSelections.Count > 0)
                {
                    if (!long.TryParse(e.NewSelections[0].Text, out tmptablnr))
                    {
                        return;
                    }
                }
                else
                    return;

                ulNumPersonen.Enabled = true;
                btnUebernehmen.Enabled = true;
                ulcbAltTable.Enabled = true;
                ulcbAltTable2.Enabled = true;

             
                long selctable = tmptablnr;
                ResTables item = GetTablePersonInfo(selctable);

                // The values are set before the item lists are rebuilt, so the combos show the
                // stored alternative numbers even though those lists are cleared afterwards.
                ulNumPersonen.Value = item.Personen;
                ulcbAltTable.Text = item.AlternativeTischnummer.ToString();
                ulcbAltTable.Value = item.AlternativeTischnummer;
                ulcbAltTable2.Text = item.AlternativeTischnummer2.ToString();
                ulcbAltTable2.Value = item.AlternativeTischnummer2;

                ullblTisch.Text = "gewählter Tisch: " + item.Tablenr.ToString();

                // Offers every other table as an alternative, so a table cannot be chosen as its
                // own alternative.
                ulcbAltTable.Items.Clear();
                ulcbAltTable2.Items.Clear();
                foreach (ResTables it in lstTables)
                {
                    if (it.Tablenr == selctable)
                        continue;
                    else
                    {
                        ulcbAltTable.Items.Add(it.Tablenr, "T: " + it.Tablenr.ToString() + " " + it.Personen.ToString() + " Pers.");
                        ulcbAltTable2.Items.Add(it.Tablenr, "T: " + it.Tablenr.ToString() + " " + it.Personen.ToString() + " Pers.");
                    }
                }
                // The table number travels in this Tag to btnUebernehmen_Click.
                ulNumPersonen.Tag = long.Parse(e.NewSelections[0].Text);
                
                
            }
            catch (Exception exp)
            {
                MessageBox.Show("Ein Fehler ist aufgetreten: " + exp.Message);
            }

        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt64 turns a null combo value into 0, so an empty alternative is sent
                // as table 0.
                _handler.UpdateTischplanPersonen(Convert.ToInt64(ulNumPersonen.Tag.ToString()),
                    Convert.ToInt64(ulNumPersonen.Value),
                    Convert.ToInt64(ulcbAltTable.Value),
                    Convert.ToInt64(ulcbAltTable2.Value));

                // Reloads the cache so a later selection shows the new seat count; the tree is not
                // rebuilt, as its nodes show only numbers.
                lstTables = _handler.GetExistingTables(-1, "A", 0, string.Empty);

                // Disables the edit controls again until another table is selected.
                ulNumPersonen.Enabled = false;
                btnUebernehmen.Enabled = false;
                ulcbAltTable.Enabled = false;
                ulcbAltTable2.Enabled = false;

                ullblTisch.Text = string.Empty;
            }
            catch { }
        }

        private void ulchkMailSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (ulchkMailSettings.Checked)
                ultraGroupBox1.Enabled = true;
            else
                ultraGroupBox1.Enabled = false;
        }

        /// <summary>
        /// Keeps the smoker option in step with the chosen room: index 1 is "Raucher" and index 0
        /// is "Nichtraucher".
        /// </summary>
        private void ulCboRaum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ValueListItem item = ulCboRaum.SelectedItem;
                ResRooms room = (ResRooms)item.Tag;

                if (room.Raucher)
                    ulOptRaucher.CheckedIndex = 1;
                else
                    ulOptRaucher.CheckedIndex = 0;
            }
            catch (Exception exp)
            {}
        }

        private void btnUebernehmenRaum_Click(object sender, EventArgs e)
        {
            ValueListItem item = ulCboRaum.SelectedItem;
            // SetRaeume resets the combo to the first room, so the selection is saved here and
            // restored afterwards.
            int selIndex = ulCboRaum.SelectedIndex;
            ResRooms room = (ResRooms)item.Tag;
            bool raucher = false;

            if (ulOptRaucher.CheckedIndex == 0)
                raucher = false;
            else
                raucher = true;
            // Option index 0 means non-smoker; any other checked index is stored as smoker.
            _handler.UpdateRaumRaucher((int)room.RoomNumber, raucher);

            SetRaeume();
 
            // Restoring the index selects the room again from the refreshed list and syncs the
            // option to its saved flag.
            ulCboRaum.SelectedIndex = selIndex;
        }
        #endregion

        /// <summary>
        /// Visible only after F12; it calls the handler's table-plan transfer directly, without
        /// confirmation.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _handler.UpdateTischplanDatenToResti();
        }

        private void btnAlternateTablesToNull_Click(object sender, EventArgs e)
        {
            // Only an OK answer resets all alternative table numbers through the handler.
            if (MessageBox.Show("Alle Alternative Tischnummern auf 0 setzen?", "Warnung", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK) 
            {
                _handler.UpdateTischplanAlternatTableToNull();
            }
        }

        /// <summary>
        /// Stops the hook when the form closes, so it does not keep raising KeyUp for a closed
        /// form.
        /// </summary>
        private void frmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (keyboardhook != null)
                keyboardhook.Stop();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            // Makes these combos display their items' data values.
            ulcbAltTable.ValueList.DisplayStyle = ValueListDisplayStyle.DataValue;
            ulcbAltTable2.ValueList.DisplayStyle = ValueListDisplayStyle.DataValue;
            ulCboRaum.ValueList.DisplayStyle = ValueListDisplayStyle.DataValue;
            ulCboRundung.ValueList.DisplayStyle = ValueListDisplayStyle.DataValue;
        }
    }
}
