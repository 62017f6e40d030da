/*
 * Shows the bookings of one table in a list and lets the user change a booking's status. Callers
 * construct the form, feed it with SetText before showing it, and non-hotel bookings enter the
 * list at once with the booking as the item Tag, while hotel bookings wait in hashGastnummer until
 * frmResInfo_Load adds them. Selecting an entry copies its status into ulOptStatus, and choosing
 * another option writes the status back through rHandler. The firstCall flag is shared by Load,
 * the selection handler and the option handler, so that the automatic first selection saves
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Reservierung
{
    /// <summary>
    /// Pairs a booking with the text line returned for one guest number. frmResInfo_Load splits
    /// that text at '|' to build the list entries.
    /// </summary>
    internal struct struInfo
    {
        /// <summary>
        /// The struct holds a reference to the booking, so every copy stored in a list points at
        /// the same ReservationData object.
        /// </summary>
        private ReservationData _data;
        private string _info;

        public ReservationData Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        public string Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
            }
        }

        /// <summary>
        /// Both fields are assigned because a struct constructor must set every field before it
        /// returns.
        /// </summary>
        internal struInfo(ReservationData data, string info)
        {
            _data = data;
            _info = info;
        }
    }

    /// <summary>
    /// Zeigt einen einfachen Infodialog eines Tisches
    /// </summary>
    public class frmResInfo : Form
    {
        /// <summary>
        /// Maps a guest number to a List&lt;struInfo&gt;. Hotel bookings are collected here and
        /// listed only when the form loads, in hashtable order.
        /// </summary>
        System.Collections.Hashtable hashGastnummer;

        Infragistics.Win.Misc.UltraLabel ultraLabel1;
        Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Each item's Tag is either the ReservationData it shows or nothing, for entries added
        /// through SetText(string).
        /// </summary>
        private ListView listView1;
        /// <summary>
        /// Item order matters: listView1_SelectedIndexChanged picks an option by index, and
        /// ulOptStatus_ValueChanged reads the checked item's Tag as the status code.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ulOptStatus;
        private ReservationHandler rHandler = null;
        private ReservationData m_rData = null;
        /// <summary>
        /// Set only in frmResInfo_Load and cleared by whichever handler runs next.
        /// </summary>
        private bool firstCall = false;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Without a handler, status changes in this dialog only update the selected booking object
        /// and are never saved.
        /// </summary>
        public frmResInfo(long tischnr, DateTime date)
        {
            InitializeComponent();
            this.ultraLabel1.Text = "Reservierungen am " + date.ToShortDateString() + " für Tisch " + tischnr;
            hashGastnummer = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Shows a date range in the label; like the first constructor, it leaves rHandler null.
        /// </summary>
        public frmResInfo(long tischnr, DateTime date, DateTime dateto)
        {
            InitializeComponent();
            this.ultraLabel1.Text = "Reservierungen vorhanden am " + date.ToShortDateString() + " bis " + dateto.ToShortDateString() + " für Tisch " + tischnr;
            hashGastnummer = new System.Collections.Hashtable();
        }

        /// <param name="rHandler">Handler fürs Updaten des Reservierungsstatus</param>
        public frmResInfo(long tischnr, DateTime date, ReservationHandler rHandler)
            : this(tischnr, date)
        {
            // Only this constructor sets rHandler, which ulOptStatus_ValueChanged uses to save the
            // status.
            this.rHandler = rHandler;
            // At this point no list item is selected, so even if ValueChanged fires, the option
            // handler finds no selection and saves nothing.
            this.ulOptStatus.CheckedIndex = 0;
        }

        /// <summary>
        /// Zeigt einen Text an
        /// </summary>
        /// <param name="text"></param>
        public void SetText(string text)
        {
            // Plain text entries get no Tag, so selecting one changes neither the status nor a
            // booking.
            this.ultraTextEditor1.Text += text + Environment.NewLine;
            this.listView1.Items.Add(text);
        }
        /// <summary>
        /// Setzt die Anzeige eines ReservationData-Objekts
        /// </summary>
        /// <param name="rdata">ReservationData-Objekt</param>
        public void SetText(ReservationData rdata)
        {

            // Hotel bookings are grouped by guest number instead of being listed here, so several
            // bookings of one guest appear together. Call this before the form loads, because
            // grouped entries are added only in frmResInfo_Load. A hotel booking without a room
            // list is dropped.
            if (rdata.Hotelgast)
            {
                if (rdata._zimmerList != null)
                {
                    // One booking can yield several keys here, one per guest number, each with its
                    // own text line.
                    System.Collections.Hashtable hashGnr_VorUnameZimmer = rdata.GetTextHotel();

                    foreach (System.Collections.DictionaryEntry item in hashGnr_VorUnameZimmer)
                    {

                        // The same guest number can arrive from several bookings over repeated
                        // calls, so its list grows with one entry per booking.
                        if (hashGastnummer.Contains(item.Key))
                        {
                            List<struInfo> list = hashGastnummer[item.Key] as List<struInfo>;
                            list.Add(new struInfo(rdata, item.Value.ToString()));
                        }
                        else
                        {

                            List<struInfo> list = new List<struInfo>();
                            list.Add(new struInfo(rdata, item.Value.ToString()));
                            hashGastnummer.Add(item.Key, list);
                        }

                    }

                }
                return;
            }

            // The booking's own ToString gives the visible line; the Tag lets the handlers get
            // back to the booking.
            ListViewItem lvItem = new ListViewItem(rdata.ToString());
            lvItem.Tag = rdata;
            this.listView1.Items.Add(lvItem);
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    // A plain text entry has a null Tag, so the cast yields null and the status is
                    // left alone.
                    ReservationData data = (ReservationData)listView1.SelectedItems[0].Tag;
                    this.m_rData = data;
                    if (data != null)
                    {

                        // Indices follow the item order of ulOptStatus: A, N, V, U, E. An unknown
                        // status keeps the previous selection.
                        switch (data.Status)
                        {
                            case "A": ulOptStatus.CheckedIndex = 0; break;
                            case "N": ulOptStatus.CheckedIndex = 1; break;
                            case "V": ulOptStatus.CheckedIndex = 2; break;
                            case "U": ulOptStatus.CheckedIndex = 3; break;
                            case "E": ulOptStatus.CheckedIndex = 4; break;
                        }

                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // Also cleared here because the guard stays set when the checked index does not
                // change and ValueChanged never fires.
                this.firstCall = false;
            }
        }

        /// <summary>
        /// Status hat sich geändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ulOptStatus_ValueChanged(object sender, EventArgs e)
        {
            // Skips the change caused by the automatic first selection in frmResInfo_Load, so
            // opening the dialog does not save anything.
            if (firstCall)
            {
                firstCall = false;
                return;
            }

            // With no selection, for example after the user clears it, the option change is only
            // visual.
            if (listView1.SelectedItems.Count > 0)
            {
                ReservationData data = (ReservationData)listView1.SelectedItems[0].Tag;
                // Both checks must hold: a plain text entry or a dialog opened without a handler
                // saves nothing.
                if (data != null && rHandler != null)
                {

                    // The item Tag holds the status code, so A, N, V, U or E is written back.
                    data.Status = ulOptStatus.CheckedItem.Tag.ToString();
                    // The booking object is changed in place before the update, so the list item's
                    // Tag already carries the new status.
                    rHandler.UpdateReservation(data, true);
                }

            }
        }

        private void frmResInfo_Load(object sender, EventArgs e)
        {
            // When no hotel bookings were passed in, only the entries added directly by SetText
            // remain.
            if (hashGastnummer.Count > 0)
            {
                List<struInfo> list;
                string[] splittedItem;
                bool isAlreadySet;
                ListViewItem listItem;

                foreach (System.Collections.DictionaryEntry item in hashGastnummer)
                {

                    // This lookup returns the same list as item.Value.
                    list = hashGastnummer[item.Key] as List<struInfo>;
                    isAlreadySet = false;

                    foreach (struInfo sInfo in list)
                    {
                        // The first entry of a guest shows the text before '|', later entries the
                        // text after it. For example, "a|b", "c|d", "e|f" are listed as "a", "d",
                        // "f". A later entry without '|' would throw.
                        splittedItem = sInfo.Info.Split('|');
                        if (!isAlreadySet)
                        {
                            isAlreadySet = true;
                            listItem = new ListViewItem(splittedItem[0]);
                            listItem.Tag = sInfo.Data;
                            this.listView1.Items.Add(listItem);
                            continue;
                        }

                        
                        listItem = new ListViewItem(splittedItem[1]);
                        listItem.Tag = sInfo.Data;
                        this.listView1.Items.Add(listItem);
                    }
                }


            }

            // An empty list leaves the dialog with nothing selected and ulOptStatus on its default
            // option.
            if (this.listView1.Items.Count > 0)
            {
                // Set before selecting, since the selection updates ulOptStatus and would
                // otherwise save the first booking unchanged.
                this.firstCall = true;
                this.listView1.Items[0].Selected = true;
            }
        } 

        #region InitializeComponent
        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The five option items carry the status codes A, N, V, U and E in
        /// both DataValue and Tag, in the order the selection switch expects.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ulOptStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulOptStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(37, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(785, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "ultraLabel1";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007Semiblack;
            this.ultraTextEditor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTextEditor1.Location = new System.Drawing.Point(37, 41);
            this.ultraTextEditor1.Multiline = true;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Size = new System.Drawing.Size(955, 22);
            this.ultraTextEditor1.TabIndex = 1;
            this.ultraTextEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTextEditor1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTextEditor1.Visible = false;
            // 
            // ultraButton1
            // 
            appearance1.BackColor = System.Drawing.Color.CornflowerBlue;
            appearance1.BorderColor = System.Drawing.Color.AntiqueWhite;
            this.ultraButton1.Appearance = appearance1;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(824, 344);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(165, 70);
            this.ultraButton1.TabIndex = 2;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // listView1
            // 
            this.listView1.AutoArrange = false;
            this.listView1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.Location = new System.Drawing.Point(37, 69);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(955, 175);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // ulOptStatus
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 13F;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ulOptStatus.Appearance = appearance2;
            this.ulOptStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulOptStatus.CheckedIndex = 0;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ulOptStatus.ItemAppearance = appearance3;
            valueListItem1.DataValue = "A";
            valueListItem1.DisplayText = "Offen";
            valueListItem1.Tag = "A";
            valueListItem2.DataValue = "N";
            valueListItem2.DisplayText = "Angekommen";
            valueListItem2.Tag = "N";
            valueListItem3.DataValue = "V";
            valueListItem3.DisplayText = "Verspätet";
            valueListItem3.Tag = "V";
            valueListItem4.DataValue = "U";
            valueListItem4.DisplayText = "Überfällig";
            valueListItem4.Tag = "U";
            valueListItem5.DataValue = "E";
            valueListItem5.DisplayText = "Erledigt";
            valueListItem5.Tag = "E";
            this.ulOptStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ulOptStatus.ItemSpacingHorizontal = 10;
            this.ulOptStatus.ItemSpacingVertical = 10;
            this.ulOptStatus.Location = new System.Drawing.Point(37, 250);
            this.ulOptStatus.Name = "ulOptStatus";
            this.ulOptStatus.Size = new System.Drawing.Size(405, 163);
            this.ulOptStatus.TabIndex = 39;
            this.ulOptStatus.Text = "Offen";
            this.ulOptStatus.ValueChanged += new System.EventHandler(this.ulOptStatus_ValueChanged);
            // 
            // frmResInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 425);
            this.Controls.Add(this.ulOptStatus);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraTextEditor1);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "frmResInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reservierung für Tisch";
            this.Load += new System.EventHandler(this.frmResInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulOptStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
